// Stand-in for the DevExpress framework, which is not available here.
using System;

namespace DevExpress.ExpressApp.Editors {
    // Marks a property editor for members of a type; one not default for it is used only where the
    // model's PropertyEditorType names it.
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public class PropertyEditorAttribute : Attribute {
        public PropertyEditorAttribute(Type propertyType) : this(propertyType, true) {
        }
        public PropertyEditorAttribute(Type propertyType, bool isDefaultEditor) {
            PropertyType = propertyType;
            IsDefaultEditor = isDefaultEditor;
        }
        public Type PropertyType { get; private set; }
        public bool IsDefaultEditor { get; private set; }
    }
}
