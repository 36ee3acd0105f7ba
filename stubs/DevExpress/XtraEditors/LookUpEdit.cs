// Stand-in for the DevExpress framework, which is not available here.
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors {
    // A value chosen from the rows of Properties.DataSource: its drop-down button lists the rows
    // (their Columns' values), choosing one makes its ValueMember field the EditValue; the text
    // shows the DisplayMember field of the row with that value.
    public class LookUpEdit : ButtonEdit {
        public LookUpEdit() {
            TextBox.ReadOnly = true;
        }
        public override string EditorTypeName {
            get { return "LookUpEdit"; }
        }
        public new RepositoryItemLookUpEdit Properties {
            get { return (RepositoryItemLookUpEdit)base.Properties; }
        }
        protected override void CreateRepositoryItem() {
            fProperties = new RepositoryItemLookUpEdit();
        }
        protected override void OnPropertiesChanged() {
            if (!Properties.Buttons.Any(b => b.Kind == ButtonPredefines.Combo)) Properties.Buttons.Insert(0, new EditorButton(ButtonPredefines.Combo));
            base.OnPropertiesChanged();
            TextBox.ReadOnly = true;
            Properties.ButtonClick += (sender, e) => { if (e.Button.Kind == ButtonPredefines.Combo && !Properties.ReadOnly) ShowPopup(); };
        }
        public void ShowPopup() {
            ContextMenuStrip menu = new ContextMenuStrip();
            foreach (object row in Properties.GetRows()) {
                object value = Properties.GetFieldValue(row, Properties.ValueMember);
                string text = Properties.Columns.Count == 0 ? System.Convert.ToString(Properties.GetFieldValue(row, Properties.DisplayMember))
                    : string.Join("  |  ", Properties.Columns.Select(c => System.Convert.ToString(Properties.GetFieldValue(row, c.FieldName))));
                menu.Items.Add(text, null, delegate { EditValue = value; });
            }
            menu.Show(this, 0, Height);
        }
        protected override string FormatValue(object value) {
            object row = Properties.GetRows().FirstOrDefault(r => Equals(Properties.GetFieldValue(r, Properties.ValueMember), value));
            return row != null ? System.Convert.ToString(Properties.GetFieldValue(row, Properties.DisplayMember)) : base.FormatValue(value);
        }
        protected override object ParseText(string text) {
            return EditValue;
        }
    }
}

namespace DevExpress.XtraEditors.Controls {
    public enum BestFitMode { None, BestFit, BestFitResizePopup }

    // A column of a lookup edit's drop-down: a field of the rows and its caption.
    public class LookUpColumnInfo {
        public LookUpColumnInfo(string fieldName, string caption) {
            FieldName = fieldName;
            Caption = caption;
        }
        public string FieldName { get; set; }
        public string Caption { get; set; }
    }
}

namespace DevExpress.XtraEditors.Repository {
    public class RepositoryItemLookUpEdit : RepositoryItemButtonEdit {
        public override string EditorTypeName {
            get { return "LookUpEdit"; }
        }
        public object DataSource { get; set; }
        public string DisplayMember { get; set; }
        public string ValueMember { get; set; }
        public BestFitMode BestFitMode { get; set; }
        public List<LookUpColumnInfo> Columns { get; } = new List<LookUpColumnInfo>();
        internal IEnumerable<object> GetRows() {
            IEnumerable rows = DataSource as IEnumerable;
            return rows != null ? rows.Cast<object>() : Enumerable.Empty<object>();
        }
        // A field of a row; the row itself when no field is named.
        internal object GetFieldValue(object row, string field) {
            if (string.IsNullOrEmpty(field)) return row;
            PropertyDescriptor property = TypeDescriptor.GetProperties(row)[field];
            return property != null ? property.GetValue(row) : null;
        }
    }
}
