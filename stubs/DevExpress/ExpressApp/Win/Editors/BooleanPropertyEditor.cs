// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Windows.Forms;
using DevExpress.ExpressApp.Model;

namespace DevExpress.ExpressApp.Win.Editors {
    // A check box.
    public class BooleanPropertyEditor : WinPropertyEditor {
        public BooleanPropertyEditor(Type objectType, IModelMemberViewItem model) : base(objectType, model) {
        }
        public new CheckBox Control {
            get { return (CheckBox)base.Control; }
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
