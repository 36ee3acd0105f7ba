// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Views.BandedGrid {
    // A grid view whose columns stand in bands (column groups). The visible bands' columns are shown
    // band after band, each band's by row and then in band order; a header shows the band's caption
    // over the column's. A column in no band or in a hidden band is not shown. Bands are laid out when
    // they change, outside BeginUpdate/EndUpdate.
    public class AdvBandedGridView : GridView {
        public AdvBandedGridView() {
            Bands = new GridBandCollection(this);
        }
        public GridBandCollection Bands { get; private set; }
        public new BandedGridColumnCollection Columns {
            get { return (BandedGridColumnCollection)base.Columns; }
        }
        protected override GridColumnCollection CreateColumnCollection() {
            return new BandedGridColumnCollection(this);
        }
        // The upper half of a column header is its band's.
        public new BandedGridHitInfo CalcHitInfo(Point point) {
            DataGridView.HitTestInfo hit = GridControl.HitTest(point.X, point.Y);
            BandedGridColumn column = hit.ColumnIndex >= 0 ? Columns.OfType<BandedGridColumn>().FirstOrDefault(c => c.GridColumnCore.Index == hit.ColumnIndex) : null;
            BandedGridHitTest hitTest = BandedGridHitTest.None;
            if (hit.Type == DataGridViewHitTestType.TopLeftHeader) hitTest = BandedGridHitTest.ColumnButton;
            else if (hit.Type == DataGridViewHitTestType.ColumnHeader && column != null)
                hitTest = column.OwnerBand != null && point.Y < GridControl.ColumnHeadersHeight / 2 ? BandedGridHitTest.Band : BandedGridHitTest.Column;
            else if (hit.Type == DataGridViewHitTestType.Cell) hitTest = BandedGridHitTest.Row;
            return new BandedGridHitInfo(column, hitTest, hitTest == BandedGridHitTest.Row ? hit.RowIndex : -1);
        }
        protected override void OnEndUpdate() {
            LayoutBands();
            base.OnEndUpdate();
        }
        internal void OnBandsChanged() {
            if (!IsUpdateLocked) LayoutBands();
        }
        private void LayoutBands() {
            if (GridControl == null) return;
            int displayIndex = 0;
            foreach (GridBand band in Bands) {
                foreach (BandedGridColumn column in band.Columns.OrderBy(c => c.RowIndex).ToList()) {
                    column.GridColumnCore.Visible = band.Visible;
                    column.GridColumnCore.HeaderText = band.Caption + Environment.NewLine + column.Caption;
                    if (band.Visible && column.GridColumnCore.DataGridView != null) column.GridColumnCore.DisplayIndex = displayIndex++;
                }
            }
            foreach (BandedGridColumn column in Columns.OfType<BandedGridColumn>().Where(c => c.OwnerBand == null)) column.GridColumnCore.Visible = false;
            GridControl.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.True;
            // Mono's grid sizes no header to its text: the headers are made two lines high.
            GridControl.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            GridControl.ColumnHeadersHeight = GridControl.Font.Height * 2 + 10;
        }
    }

    // A column that stands in a band, in one of the band's rows.
    public class BandedGridColumn : GridColumn {
        private int rowIndex;

        public AdvBandedGridView View { get; internal set; }
        public GridBand OwnerBand { get; internal set; }
        public int RowIndex {
            get { return rowIndex; }
            set {
                rowIndex = value;
                if (View != null) View.OnBandsChanged();
            }
        }
        // Kept: the plain grid shows one header row per column.
        public bool AutoFillDown { get; set; }
        // The column's place in its band's row; -1 when it is in no band.
        public int ColVIndex {
            get { return OwnerBand != null ? OwnerBand.Columns.Where(c => c.RowIndex == RowIndex).ToList().IndexOf(this) : -1; }
        }
    }

    public class BandedGridColumnCollection : GridColumnCollection {
        private readonly AdvBandedGridView view;

        public BandedGridColumnCollection(AdvBandedGridView view) {
            this.view = view;
        }
        public BandedGridColumn ColumnByName(string name) {
            return this.OfType<BandedGridColumn>().FirstOrDefault(c => c.Name == name);
        }
        protected override void InsertItem(int index, GridColumn item) {
            BandedGridColumn banded = item as BandedGridColumn;
            if (banded != null) banded.View = view;
            base.InsertItem(index, item);
        }
        // A removed column leaves its band and the grid.
        protected override void RemoveItem(int index) {
            Release(this[index]);
            base.RemoveItem(index);
        }
        protected override void ClearItems() {
            foreach (GridColumn column in this.ToList()) Release(column);
            base.ClearItems();
        }
        private static void Release(GridColumn column) {
            BandedGridColumn banded = column as BandedGridColumn;
            if (banded != null) {
                if (banded.OwnerBand != null) banded.OwnerBand.Columns.Remove(banded);
                banded.View = null;
            }
            if (column.GridColumnCore.DataGridView != null) column.GridColumnCore.DataGridView.Columns.Remove(column.GridColumnCore);
        }
    }

    // A group of columns under one caption.
    public class GridBand {
        private string caption;
        private bool visible = true;

        public GridBand() {
            Columns = new GridBandColumnCollection(this);
        }
        public AdvBandedGridView View { get; internal set; }
        public object Tag { get; set; }
        public GridBandColumnCollection Columns { get; private set; }
        public string Caption {
            get { return caption; }
            set {
                caption = value;
                Changed();
            }
        }
        public bool Visible {
            get { return visible; }
            set {
                visible = value;
                Changed();
            }
        }
        // The band's place among the view's visible bands; -1 when hidden.
        public int VisibleIndex {
            get { return Visible && View != null ? View.Bands.Where(b => b.Visible).ToList().IndexOf(this) : -1; }
        }
        // The width of its widest row of columns.
        public int VisibleWidth {
            get { return Columns.GroupBy(c => c.RowIndex).Select(row => row.Sum(c => c.Width)).DefaultIfEmpty(0).Max(); }
        }
        internal void Changed() {
            if (View != null) View.OnBandsChanged();
        }
    }

    public class GridBandCollection : Collection<GridBand> {
        private readonly AdvBandedGridView view;

        public GridBandCollection(AdvBandedGridView view) {
            this.view = view;
        }
        protected override void InsertItem(int index, GridBand item) {
            item.View = view;
            base.InsertItem(index, item);
            view.OnBandsChanged();
        }
        protected override void RemoveItem(int index) {
            Release(this[index]);
            base.RemoveItem(index);
            view.OnBandsChanged();
        }
        protected override void ClearItems() {
            foreach (GridBand band in this) Release(band);
            base.ClearItems();
            view.OnBandsChanged();
        }
        private static void Release(GridBand band) {
            band.Columns.Clear();
            band.View = null;
        }
    }

    // A band's columns; a column added to a band leaves the band it was in.
    public class GridBandColumnCollection : Collection<BandedGridColumn> {
        private readonly GridBand band;

        public GridBandColumnCollection(GridBand band) {
            this.band = band;
        }
        protected override void InsertItem(int index, BandedGridColumn item) {
            if (item.OwnerBand != null && item.OwnerBand != band) item.OwnerBand.Columns.Remove(item);
            item.OwnerBand = band;
            base.InsertItem(index, item);
            band.Changed();
        }
        protected override void RemoveItem(int index) {
            this[index].OwnerBand = null;
            base.RemoveItem(index);
            band.Changed();
        }
        protected override void ClearItems() {
            foreach (BandedGridColumn column in this) column.OwnerBand = null;
            base.ClearItems();
            band.Changed();
        }
    }
}
