using System;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Win.Editors;

namespace Fentania.Editors.Win {
    /// <summary>
    /// The Win editor of Type members that the module offers under the TypePropertyEditor alias:
    /// the drop-down of the program's classes.
    /// </summary>
    public class TypeImagePropertyEditor : TypePropertyEditor {
        public TypeImagePropertyEditor(Type objectType, IModelMemberViewItem model) : base(objectType, model) {
        }
    }
}
