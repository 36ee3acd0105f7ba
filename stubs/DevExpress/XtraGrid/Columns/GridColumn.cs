// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.ObjectModel;
using System.Windows.Forms;
using DevExpress.Data;

namespace DevExpress.XtraGrid.Columns {
    // A column showing one field (a property path) of the row objects.
    public partial class GridColumn {
        private string caption;

        public GridColumn() {
            GridColumnCore = new DataGridViewTextBoxColumn { SortMode = DataGridViewColumnSortMode.Programmatic };
            Visible = true;
        }
        public string FieldName { get; set; }
        public string Caption {
            get { return caption ?? FieldName; }
            set {
                caption = value;
                GridColumnCore.HeaderText = Caption;
            }
        }
        private Type columnType;
        // A column of images (set before the column joins a grid) shows them as pictures.
        public Type ColumnType {
            get { return columnType; }
            set {
                columnType = value;
                if (value == null || !typeof(System.Drawing.Image).IsAssignableFrom(value) || GridColumnCore.DataGridView != null) return;
                GridColumnCore = new DataGridViewImageColumn { SortMode = GridColumnCore.SortMode, HeaderText = GridColumnCore.HeaderText, Visible = GridColumnCore.Visible, Width = GridColumnCore.Width };
                GridColumnCore.DefaultCellStyle.NullValue = null;
            }
        }
        public DevExpress.Utils.FormatInfo DisplayFormat { get; } = new DevExpress.Utils.FormatInfo();
        public ColumnSortOrder SortOrder { get; set; }
        public bool Visible {
            get { return GridColumnCore.Visible; }
            set { GridColumnCore.Visible = value; }
        }
        public int Width {
            get { return GridColumnCore.Width; }
            set { if (value > 0) GridColumnCore.Width = value; }
        }
        public DataGridViewColumn GridColumnCore { get; private set; }
        public string Name { get; set; }
        public DevExpress.XtraEditors.Repository.RepositoryItem ColumnEdit { get; set; }
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        // Bound reads the field; other kinds ask the view's CustomUnboundColumnData.
        public UnboundColumnType UnboundType { get; set; }
        /// <summary>
        /// In DevExpress, setting VisibleIndex to -1 hides the column, and the index counts only
        /// visible columns. Here a negative value is ignored and Visible is left unchanged. The
        /// index is the grid column's DisplayIndex, which also counts hidden columns.
        /// </summary>
        public int VisibleIndex {
            get { return GridColumnCore.DataGridView != null && GridColumnCore.Visible ? GridColumnCore.DisplayIndex : -1; }
            set { if (GridColumnCore.DataGridView != null && value >= 0) GridColumnCore.DisplayIndex = Math.Min(value, GridColumnCore.DataGridView.Columns.Count - 1); }
        }
    }
    public class OptionsColumn {
        public bool AllowEdit { get; set; } = true;
        // Kept: the plain grid shows every header's caption.
        public bool ShowCaption { get; set; } = true;
        /// <summary>
        /// Assign copies only AllowEdit here, whereas DevExpress's Assign copies every column
        /// option, ShowCaption included.
        /// </summary>
        public void Assign(OptionsColumn options) {
            AllowEdit = options.AllowEdit;
        }
    }

    public class GridColumnCollection : Collection<GridColumn> {
        internal event Action<GridColumn> ColumnAdded;
        protected override void InsertItem(int index, GridColumn item) {
            base.InsertItem(index, item);
            if (ColumnAdded != null) ColumnAdded(item);
        }
        // Adds a column that shows the field.
        public GridColumn AddField(string fieldName) {
            GridColumn column = new GridColumn { FieldName = fieldName };
            Add(column);
            return column;
        }
        public GridColumn ColumnByFieldName(string fieldName) {
            foreach (GridColumn column in this) if (column.FieldName == fieldName) return column;
            return null;
        }
    }
}
