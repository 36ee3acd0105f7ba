// Stand-in for the DevExpress framework, which is not available here.
using System;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.ExpressApp.Win.Editors {
    // A reference property in a LookupEdit: the objects of the property's type in the view's
    // object space, by their default property.
    public class LookupPropertyEditor : DXPropertyEditor, IComplexViewItem {
        public LookupPropertyEditor(Type objectType, IModelMemberViewItem model) : base(objectType, model) {
        }
        public new LookupEdit Control {
            get { return (LookupEdit)base.Control; }
        }
        public LookupEditorHelper Helper { get; private set; }
        public void Setup(IObjectSpace objectSpace, XafApplication application) {
            Helper = new LookupEditorHelper(application, objectSpace, MemberInfo.MemberTypeInfo, Model);
        }
        protected override RepositoryItem CreateRepositoryItem() {
            return new RepositoryItemLookupEdit();
        }
        // The control is a LookupEdit with the repository item as its settings (not the editor class
        // registered for the item, which adds buttons of its own where an item makes its editor).
        protected override object CreateControlCore() {
            RepositoryItem item = CreateRepositoryItem();
            SetupRepositoryItem(item);
            LookupEdit edit = new LookupEdit();
            edit.SetProperties(item);
            return edit;
        }
        protected override void SetupRepositoryItem(RepositoryItem item) {
            base.SetupRepositoryItem(item);
            RepositoryItemLookupEdit lookupItem = item as RepositoryItemLookupEdit;
            if (lookupItem != null) lookupItem.Init(Helper);
        }
        protected override void ReadValueCore() {
            LookupEdit edit = base.Control as LookupEdit;
            if (edit != null) edit.EditingObject = CurrentObject;
            base.ReadValueCore();
        }
    }
}
