// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Windows.Forms;
using DevExpress.ExpressApp.Model;

namespace DevExpress.ExpressApp.Win.Editors {
    // A date picker whose check box is cleared for no date (null, or DateTime.MinValue for a
    // property that cannot be null).
    public class DatePropertyEditor : DXPropertyEditor {
        public DatePropertyEditor(Type objectType, IModelMemberViewItem model) : base(objectType, model) {
        }
        public new DateTimePicker Control {
            get { return (DateTimePicker)((WinPropertyEditor)this).Control; }
        }
        protected override DevExpress.XtraEditors.Repository.RepositoryItem CreateRepositoryItem() {
            return new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit { DisplayFormat = { FormatType = DevExpress.Utils.FormatType.DateTime, FormatString = "d" } };
        }
        protected override object CreateControlCore() {
            SetupRepositoryItem(CreateRepositoryItem());
            DateTimePicker picker = new DateTimePicker { ShowCheckBox = true, Format = DateTimePickerFormat.Short };
            picker.ValueChanged += delegate { OnUserChange(); };
            // Mono's picker ticks its box (by a click, by opening its calendar, by the space key) raising no ValueChanged.
            picker.MouseDown += delegate { OnUserChange(); };
            picker.KeyUp += delegate { OnUserChange(); };
            return picker;
        }
        protected override void SetControlValue(object value) {
            bool hasDate = value is DateTime && (DateTime)value != DateTime.MinValue;
            if (hasDate) Control.Value = (DateTime)value;
            Control.Checked = hasDate;
        }
        protected override object GetControlValueCore() {
            if (Control.Checked) return Control.Value;
            return AllowsNull ? (object)null : DateTime.MinValue;
        }
    }
}
