// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid.Rows;

namespace DevExpress.XtraVerticalGrid {
    public enum LayoutViewStyle { BandsView, SingleRecordView, MultiRecordView, DoubleRecord }
    public class VGridOptionsBehavior {
        public bool Editable { get; set; } = true;
    }
    // A grid that shows the first record of its data source one field a row (a caption column and a
    // value column), category rows as bold headers. A value typed into an editable row is converted to
    // the field's type and written to the record; a row whose editor looks objects up offers them in a
    // drop-down. The layout (row visibility by field name) is saved as XML.
    public partial class VGridControl : DevExpress.XtraEditors.Container.EditorContainer, ISupportInitialize {
        private readonly DataGridView view = new DataGridView();
        private readonly List<EditorRow> shownRows = new List<EditorRow>();
        private object dataSource;
        private int lockCount;

        public VGridControl() {
            view.Dock = DockStyle.Fill;
            view.AllowUserToAddRows = false;
            view.AllowUserToDeleteRows = false;
            view.RowHeadersVisible = false;
            view.ColumnHeadersVisible = false;
            view.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            view.Columns.Add("Caption", "Caption");
            view.Columns.Add("Value", "Value");
            view.Columns[0].ReadOnly = true;
            view.CellValidating += OnCellValidating;
            view.CellMouseClick += OnCellMouseClick;
            view.CellMouseEnter += OnCellMouseEnter;
            Controls.Add(view);
        }
        public VGridRows Rows { get; } = new VGridRows();
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();
        public VGridOptionsBehavior OptionsBehavior { get; } = new VGridOptionsBehavior();
        /// <summary>
        /// LayoutStyle is stored but never read here, and the grid shows only the first record.
        /// DevExpress's vertical grid lays out its records by LayoutStyle, several at once in
        /// MultiRecordView.
        /// </summary>
        public LayoutViewStyle LayoutStyle { get; set; }
        public object DataSource {
            get { return dataSource; }
            set {
                dataSource = value;
                RefreshRows();
            }
        }
        // The record shown: the first item of the data source.
        public object Record {
            get {
                IList list = dataSource as IList;
                return list != null && list.Count > 0 ? list[0] : null;
            }
        }
        public void BeginUpdate() {
            lockCount++;
        }
        public void EndUpdate() {
            if (lockCount > 0) lockCount--;
            RefreshRows();
        }
        void ISupportInitialize.BeginInit() {
            BeginUpdate();
        }
        void ISupportInitialize.EndInit() {
            EndUpdate();
        }
        // The grid shows one record: recordIndex 0.
        public object GetCellValue(BaseRow row, int recordIndex) {
            return GetValue(Record, row.Properties.FieldName);
        }
        // Writes a value (text is converted to the field's type).
        public void SetCellValue(BaseRow row, int recordIndex, object value) {
            // recordIndex is ignored, so the value always goes to the first record. DevExpress
            // writes to the record at that index.
            WriteValue(row, value);
            RefreshRows();
        }
        private void WriteValue(BaseRow row, object value) {
            PropertyDescriptor descriptor;
            object owner = FindOwner(Record, row.Properties.FieldName, out descriptor);
            if (descriptor == null || owner == null) return;
            DevExpress.ExpressApp.Win.Editors.LookupEditorHelper lookup = Lookup(row);
            if (lookup != null && value is string) value = lookup.GetObjects(Record).Cast<object>().FirstOrDefault(o => lookup.GetDisplayText(o) == (string)value);
            if (value is string && descriptor.PropertyType != typeof(string)) value = ((string)value).Length == 0 ? null : descriptor.Converter.ConvertFromString((string)value);
            // Written in the grid's window, as its editor writes (043's VerticalGridPropertyEditor edits the object its property holds).
            DevExpress.ExpressApp.Win.Templates.FormTemplate form = FindForm() as DevExpress.ExpressApp.Win.Templates.FormTemplate;
            DevExpress.ExpressApp.View.WriteInWindowOf(form != null ? form.View : null, owner, descriptor.Name, descriptor.GetValue(owner), value, () => descriptor.SetValue(owner, value));
            if (CellValueChanged != null) CellValueChanged(this, new Events.CellValueChangedEventArgs(row, 0, value));
        }
        public override bool PostEditor() {
            return !view.IsCurrentCellInEditMode || view.EndEdit();
        }
        public void RefreshDataSource() {
            RefreshRows();
        }
        public bool IsRowEditable(BaseRow row) {
            return OptionsBehavior.Editable && row is EditorRow && !row.Properties.ReadOnly
                && (row.Properties.RowEdit == null || !row.Properties.RowEdit.ReadOnly);
        }
        private void RefreshRows() {
            if (lockCount > 0) return;
            view.CancelEdit();
            view.Rows.Clear();
            shownRows.Clear();
            AddRows(Rows);
        }
        private void AddRows(IEnumerable<BaseRow> rows) {
            foreach (BaseRow row in rows) {
                row.Grid = this;
                if (!row.Visible) continue;
                if (row is CategoryRow && !OptionsView.ShowRootCategories && rows == Rows) {
                    AddRows(row.ChildRows);
                    continue;
                }
                if (row is CategoryRow) {
                    // A category is a plain, read-only bold row here, with its child rows always
                    // listed below it. DevExpress draws category rows as headers the user can
                    // collapse.
                    int index = view.Rows.Add(row.Properties.Caption, null);
                    view.Rows[index].ReadOnly = true;
                    view.Rows[index].DefaultCellStyle.Font = new Font(Font, FontStyle.Bold);
                    shownRows.Add(null);
                    AddRows(row.ChildRows);
                    continue;
                }
                int i = view.Rows.Add(row.Properties.Caption, FormatValue(row));
                DevExpress.ExpressApp.Win.Editors.LookupEditorHelper lookup = Lookup(row);
                if (lookup != null) {
                    DataGridViewComboBoxCell picker = new DataGridViewComboBoxCell();
                    picker.Items.Add(string.Empty);
                    foreach (object obj in lookup.GetObjects(Record)) picker.Items.Add(lookup.GetDisplayText(obj));
                    picker.Value = FormatValue(row);
                    view.Rows[i].Cells[1] = picker;
                }
                if (row.Properties.RowEdit is RepositoryItemCheckEdit) view.Rows[i].Cells[1] = new DataGridViewCheckBoxCell { Value = true.Equals(GetCellValue(row, 0)) };
                view.Rows[i].ReadOnly = !IsRowEditable(row);
                shownRows.Add((EditorRow)row);
                ApplyStyles(row, view.Rows[i]);
            }
        }
        // The lookup of a row whose editor picks objects (none for other rows).
        private static DevExpress.ExpressApp.Win.Editors.LookupEditorHelper Lookup(BaseRow row) {
            DevExpress.ExpressApp.Win.Editors.RepositoryItemLookupEdit item = row.Properties.RowEdit as DevExpress.ExpressApp.Win.Editors.RepositoryItemLookupEdit;
            return item != null ? item.Helper : null;
        }
        private string FormatValue(BaseRow row) {
            if (row.Properties.RowEdit is DevExpress.ExpressApp.Win.Editors.RepositoryItemProtectedContentTextEdit)
                return ((DevExpress.ExpressApp.Win.Editors.RepositoryItemProtectedContentTextEdit)row.Properties.RowEdit).ProtectedContentText;
            object value = GetCellValue(row, 0);
            if (Lookup(row) != null) return Lookup(row).GetDisplayText(value);
            IFormattable formattable = value as IFormattable;
            if (formattable != null && !string.IsNullOrEmpty(row.Properties.Format.FormatString)) return formattable.ToString(row.Properties.Format.FormatString, null);
            return value == null ? string.Empty : Convert.ToString(value);
        }
        private void OnCellValidating(object sender, DataGridViewCellValidatingEventArgs e) {
            if (e.ColumnIndex != 1 || e.RowIndex >= shownRows.Count || shownRows[e.RowIndex] == null || view.Rows[e.RowIndex].ReadOnly) return;
            if (Equals(e.FormattedValue, view.Rows[e.RowIndex].Cells[1].Value)) return;
            try {
                WriteValue(shownRows[e.RowIndex], e.FormattedValue);
            }
            catch (Exception ex) {
                view.Rows[e.RowIndex].ErrorText = ex.Message;
                e.Cancel = true;
            }
        }
        private static object FindOwner(object obj, string path, out PropertyDescriptor descriptor) {
            descriptor = null;
            if (obj == null || string.IsNullOrEmpty(path)) return null;
            string[] names = path.Split('.');
            for (int i = 0; i < names.Length; i++) {
                descriptor = TypeDescriptor.GetProperties(obj)[names[i].TrimEnd('!')];
                if (descriptor == null || i == names.Length - 1) break;
                obj = descriptor.GetValue(obj);
                if (obj == null) { descriptor = null; break; }
            }
            return obj;
        }
        private static object GetValue(object obj, string path) {
            PropertyDescriptor descriptor;
            object owner = FindOwner(obj, path, out descriptor);
            return descriptor == null ? null : descriptor.GetValue(owner);
        }
        private IEnumerable<BaseRow> AllRows(IEnumerable<BaseRow> rows) {
            foreach (BaseRow row in rows) {
                yield return row;
                foreach (BaseRow child in AllRows(row.ChildRows)) yield return child;
            }
        }
        public void SaveLayoutToStream(Stream stream) {
            // Only each editor row's field name and Visible flag are saved, in this stub's own
            // XML. A DevExpress layout holds more of the grid's settings, such as row order and
            // widths.
            new XElement("Layout", AllRows(Rows).OfType<EditorRow>().Select(r => new XElement("Row",
                new XAttribute("FieldName", r.Properties.FieldName ?? string.Empty), new XAttribute("Visible", r.Visible)))).Save(stream);
        }
        public void RestoreLayoutFromStream(Stream stream) {
            XElement layout = XElement.Load(stream);
            foreach (EditorRow row in AllRows(Rows).OfType<EditorRow>()) {
                XElement element = layout.Elements("Row").FirstOrDefault(e => (string)e.Attribute("FieldName") == row.Properties.FieldName);
                if (element != null) row.Visible = (bool)element.Attribute("Visible");
            }
            RefreshRows();
        }
    }
}
