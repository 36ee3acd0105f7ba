// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Windows.Forms;
using DevExpress.ExpressApp.Model;

namespace DevExpress.ExpressApp.Win.Editors {
    // A check box; its repository item (a check edit) serves grids that edit the member.
    public class BooleanPropertyEditor : DXPropertyEditor {
        public BooleanPropertyEditor(Type objectType, IModelMemberViewItem model) : base(objectType, model) {
        }
        public new CheckBox Control {
            get { return (CheckBox)((WinPropertyEditor)this).Control; }
        }
        protected override DevExpress.XtraEditors.Repository.RepositoryItem CreateRepositoryItem() {
            return new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
        }
        protected override object CreateControlCore() {
            CheckBox checkBox = new CheckBox();
            checkBox.CheckedChanged += delegate { OnUserChange(); };
            return checkBox;
        }
        protected override void SetControlValue(object value) {
            Control.Checked = value is bool && (bool)value;
        }
        protected override object GetControlValueCore() {
            return Control.Checked;
        }
    }
}
