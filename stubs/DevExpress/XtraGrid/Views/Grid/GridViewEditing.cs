// Stand-in for the DevExpress framework, which is not available here.
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Grid {
    // Cell values set by code, focus moves and batched selection. Rows are shown in their handles'
    // order, so a visible index is its row handle.
    public partial class GridView {
        private int selectionLockCount;

        public event KeyEventHandler KeyDown;

        public GridColumn FocusedColumn {
            get { return GridControl.CurrentCell != null ? Columns.FirstOrDefault(c => c.GridColumnCore.Index == GridControl.CurrentCell.ColumnIndex) : null; }
            set {
                int row = FocusedRowHandle;
                if (value != null && row >= 0 && value.GridColumnCore.DataGridView == GridControl && value.GridColumnCore.Visible)
                    GridControl.CurrentCell = GridControl.Rows[row].Cells[value.GridColumnCore.Index];
            }
        }
        // The plain grid edits no cells in place, so there is no editor to open or close.
        public void ShowEditor() {
        }
        public void CloseEditor() {
        }
        public object GetRowCellValue(int rowHandle, string fieldName) {
            GridColumn column = Columns.ColumnByFieldName(fieldName);
            return column != null ? GetRowCellValue(rowHandle, column) : null;
        }
        public void SetRowCellValue(int rowHandle, string fieldName, object value) {
            GridColumn column = Columns.ColumnByFieldName(fieldName);
            if (column != null) SetRowCellValue(rowHandle, column, value);
        }
        // An unbound column's value goes to CustomUnboundColumnData, a bound one into the row's field.
        public void SetRowCellValue(int rowHandle, GridColumn column, object value) {
            object row = GetRow(rowHandle);
            if (row == null) return;
            if (column.UnboundType != UnboundColumnType.Bound) {
                CustomColumnDataEventArgs args = new CustomColumnDataEventArgs(column, rowHandle, row, false) { Value = value };
                if (CustomUnboundColumnData != null) CustomUnboundColumnData(this, args);
            }
            else {
                string[] path = (column.FieldName ?? string.Empty).Split('.');
                object owner = row;
                for (int i = 0; owner != null && i < path.Length - 1; i++) {
                    PropertyDescriptor step = TypeDescriptor.GetProperties(owner)[path[i]];
                    owner = step != null ? step.GetValue(owner) : null;
                }
                PropertyDescriptor property = owner != null ? TypeDescriptor.GetProperties(owner)[path[path.Length - 1]] : null;
                if (property != null && !property.IsReadOnly) property.SetValue(owner, value);
            }
            GridControl.InvalidateRow(rowHandle);
        }
        public void UnselectRow(int rowHandle) {
            if (rowHandle >= 0 && rowHandle < rows.Count) GridControl.Rows[rowHandle].Selected = false;
        }
        public void MoveNext() {
            if (FocusedRowHandle + 1 < rows.Count) FocusedRowHandle = FocusedRowHandle + 1;
        }
        public int GetVisibleRowHandle(int visibleIndex) {
            return visibleIndex;
        }
        // Selection changes between BeginSelection and EndSelection raise one SelectionChanged at the end.
        public void BeginSelection() {
            selectionLockCount++;
        }
        public void EndSelection() {
            if (selectionLockCount > 0 && --selectionLockCount == 0 && SelectionChanged != null) SelectionChanged(this, new SelectionChangedEventArgs());
        }
    }
}
