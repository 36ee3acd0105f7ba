// Stand-in for the DevExpress framework, which is not available here.
using System;

namespace DevExpress.ExpressApp.Editors {
    // Marks a list editor for lists of a type; a module registers the ones of its assembly, and a
    // default one is the list editor of that type's list views.
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public class ListEditorAttribute : Attribute {
        public ListEditorAttribute(Type listElementType) : this(listElementType, true) {
        }
        public ListEditorAttribute(Type listElementType, bool isDefault) {
            ListElementType = listElementType;
            IsDefault = isDefault;
        }
        public Type ListElementType { get; private set; }
        public bool IsDefault { get; private set; }
    }
}
