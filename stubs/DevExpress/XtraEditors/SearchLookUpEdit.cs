// Stand-in for the DevExpress framework, which is not available here.
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors {
    // A button edit that picks an object of Properties.DataSource (its buttons' clicks choose);
    // the text shown comes from CustomDisplayText.
    public class SearchLookUpEdit : ButtonEdit {
        public override string EditorTypeName {
            get { return "SearchLookUpEdit"; }
        }
        public new RepositoryItemSearchLookUpEdit Properties {
            get { return (RepositoryItemSearchLookUpEdit)base.Properties; }
        }
        protected override void CreateRepositoryItem() {
            fProperties = new RepositoryItemSearchLookUpEdit();
        }
        public event CustomDisplayTextEventHandler CustomDisplayText;
        protected override string FormatValue(object value) {
            CustomDisplayTextEventArgs args = new CustomDisplayTextEventArgs(value, base.FormatValue(value));
            if (CustomDisplayText != null) CustomDisplayText(this, args);
            return args.DisplayText;
        }
        // Typed text does not change the chosen object.
        protected override object ParseText(string text) {
            return EditValue;
        }
    }
}

namespace DevExpress.XtraEditors.Repository {
    public class RepositoryItemSearchLookUpEdit : RepositoryItemButtonEdit {
        public override string EditorTypeName {
            get { return "SearchLookUpEdit"; }
        }
        public object DataSource { get; set; }
    }
}
