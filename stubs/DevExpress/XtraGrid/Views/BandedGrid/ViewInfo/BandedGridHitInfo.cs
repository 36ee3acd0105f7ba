// Stand-in for the DevExpress framework, which is not available here.
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.BandedGrid.ViewInfo {
    public enum BandedGridHitTest { None, Row, Column, Band, ColumnButton, Footer }

    // What a point of a banded view is over: a band or column header, a row, or neither.
    public class BandedGridHitInfo : GridHitInfo {
        public BandedGridHitInfo(BandedGridColumn column, BandedGridHitTest hitTest, int rowHandle)
            : base(column, hitTest == BandedGridHitTest.Column, rowHandle) {
            HitTest = hitTest;
            Band = column != null && hitTest == BandedGridHitTest.Band ? column.OwnerBand : null;
        }
        public new BandedGridHitTest HitTest { get; private set; }
        public GridBand Band { get; private set; }
    }
}
