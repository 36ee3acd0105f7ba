// Stand-in for the DevExpress framework, which is not available here.
namespace DevExpress.XtraGrid.Views.Grid.ViewInfo {
    // The part of the grid a point is over.
    public enum GridHitTest { None, Row, RowCell, Column, ColumnButton, Footer }
}
