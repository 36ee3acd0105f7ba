// Stand-in for the DevExpress framework, which is not available here.
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo {
    // What a point of the grid is over: a column header, a row's cell, a row, or neither.
    public class GridHitInfo {
        public GridHitInfo(GridColumn column, bool inColumn, int rowHandle) {
            Column = column;
            InColumn = inColumn;
            RowHandle = rowHandle;
        }
        public GridColumn Column { get; private set; }
        public bool InColumn { get; private set; }
        public int RowHandle { get; private set; }
        public bool InRow {
            get { return RowHandle >= 0; }
        }
        public bool InRowCell {
            get { return InRow && Column != null; }
        }
        public GridHitTest HitTest {
            get { return InColumn ? GridHitTest.Column : InRowCell ? GridHitTest.RowCell : InRow ? GridHitTest.Row : GridHitTest.None; }
        }
    }
}
