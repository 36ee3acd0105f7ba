// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors {
    // A date: typed (short date text) or picked from a calendar that its drop-down button opens;
    // DateTime is its value (EditValue).
    public class DateEdit : ButtonEdit {
        public override string EditorTypeName {
            get { return "DateEdit"; }
        }
        public new RepositoryItemDateEdit Properties {
            get { return (RepositoryItemDateEdit)base.Properties; }
        }
        protected override void CreateRepositoryItem() {
            fProperties = new RepositoryItemDateEdit();
        }
        protected override void OnPropertiesChanged() {
            base.OnPropertiesChanged();
            Properties.ButtonClick += (sender, e) => {
                if (e.Button.Kind == ButtonPredefines.Combo && !Properties.ReadOnly) ShowPopup();
            };
        }
        public DateTime DateTime {
            get { return EditValue is DateTime ? (DateTime)EditValue : DateTime.MinValue; }
            set { EditValue = value; }
        }
        /// <summary>
        /// This stub shows a plain MonthCalendar and raises no popup events, unlike DevExpress,
        /// whose DateEdit raises QueryPopUp and Popup when its calendar opens.
        /// </summary>
        public void ShowPopup() {
            MonthCalendar calendar = new MonthCalendar { MaxSelectionCount = 1 };
            if (EditValue is DateTime) calendar.SetDate(DateTime);
            ToolStripDropDown dropDown = new ToolStripDropDown();
            dropDown.Items.Add(new ToolStripControlHost(calendar));
            calendar.DateSelected += (sender, e) => {
                DateTime = e.Start.Date;
                dropDown.Close();
            };
            dropDown.Closed += delegate { dropDown.Dispose(); };
            dropDown.Show(this, 0, Height);
        }
        /// <summary>
        /// This stub always uses the current culture's short date pattern, while DevExpress formats
        /// by the item's DisplayFormat settings.
        /// </summary>
        protected override string FormatValue(object value) {
            return value is DateTime ? ((DateTime)value).ToString("d", CultureInfo.CurrentCulture) : base.FormatValue(value);
        }
        protected override object ParseText(string text) {
            return text.Trim().Length == 0 ? null : (object)DateTime.Parse(text, CultureInfo.CurrentCulture);
        }
    }
}
