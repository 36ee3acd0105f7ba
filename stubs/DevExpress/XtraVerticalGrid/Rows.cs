// Stand-in for the DevExpress framework, which is not available here.
using System.Collections.ObjectModel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraVerticalGrid.Rows {
    // A row of a vertical grid; category rows hold child rows.
    public class BaseRow {
        public BaseRow() {
            Visible = true;
            ChildRows = new VGridRows();
        }
        public bool Visible { get; set; }
        public VGridRows ChildRows { get; private set; }
        public RowProperties Properties { get; } = new RowProperties();
        private string name;
        // Without a name of its own a row is named after its field.
        public string Name {
            get { return name ?? "row" + Properties.FieldName; }
            set { name = value; }
        }
        // The grid that shows the row (set when the grid lays its rows out).
        public VGridControl Grid { get; internal set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject { Font = System.Windows.Forms.Control.DefaultFont };
    }
    public class RowProperties {
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public bool ReadOnly { get; set; }
        public RepositoryItem RowEdit { get; set; }
        public FormatInfo Format { get; } = new FormatInfo();
    }
    // A row that shows one field of the record.
    public class EditorRow : BaseRow {
    }
    // A row that groups the rows under a caption.
    public class CategoryRow : BaseRow {
        public CategoryRow() {
        }
        public CategoryRow(string caption) {
            Properties.Caption = caption;
        }
    }
    public class VGridRows : Collection<BaseRow> {
    }
}
