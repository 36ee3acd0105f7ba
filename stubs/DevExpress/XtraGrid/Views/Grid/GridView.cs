// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid {
    // Rows of its data source's objects and a column per field, on its grid control. A click on a
    // column header sorts by that column unless a Click handler marked the click handled.
    public partial class GridView {
        private readonly List<object> rows = new List<object>();
        private readonly HashSet<INotifyPropertyChanged> notifyingRows = new HashSet<INotifyPropertyChanged>();
        private IList dataSource;
        private int sortLockCount;

        public GridView(GridControl gridControl) : this() {
            Attach(gridControl);
        }
        // A view made without its control joins the control that takes it as MainView.
        public GridView() {
            Columns = CreateColumnCollection();
        }
        protected virtual GridColumnCollection CreateColumnCollection() {
            return new GridColumnCollection();
        }
        internal void Attach(GridControl gridControl) {
            GridControl = gridControl;
            gridControl.MainView = this;
            foreach (GridColumn column in Columns) AddColumnCore(column);
            Columns.ColumnAdded += AddColumnCore;
            gridControl.CellValueNeeded += (sender, e) => {
                GridColumn column = Columns.FirstOrDefault(c => c.GridColumnCore.Index == e.ColumnIndex);
                if (column == null || e.RowIndex >= rows.Count) return;
                // A shown object that tells of its changes is drawn again when one of its values changes.
                INotifyPropertyChanged notifying = GetRow(e.RowIndex) as INotifyPropertyChanged;
                if (notifying != null && notifyingRows.Add(notifying)) notifying.PropertyChanged += delegate { if (!gridControl.IsDisposed) gridControl.Invalidate(); };
                object value = column.UnboundType != UnboundColumnType.Bound ? GetUnboundValue(e.RowIndex, column) : GetCellValue(GetRow(e.RowIndex), column);
                e.Value = column.GridColumnCore is DataGridViewImageColumn ? value as Image : FormatValue(value, column);
            };
            gridControl.CellPainting += GridControl_CellPainting;
            gridControl.MouseClick += GridControl_MouseClick;
            gridControl.CellFormatting += GridControl_CellFormatting;
            gridControl.KeyDown += (sender, e) => {
                if (KeyDown != null) KeyDown(this, e);
            };
            // A view that another view has replaced as the control's MainView tells of its selection no more.
            gridControl.SelectionChanged += (sender, e) => {
                if (SelectionChanged != null && selectionLockCount == 0 && !gridControl.IsBeingDisposed && gridControl.MainView == this) SelectionChanged(this, new SelectionChangedEventArgs());
            };
            gridControl.CurrentCellChanged += (sender, e) => {
                int previous = focusedRowHandle;
                focusedRowHandle = FocusedRowHandle;
                if (FocusedRowChanged != null) FocusedRowChanged(this, new FocusedRowChangedEventArgs(previous, focusedRowHandle));
                if (FocusedRowObjectChanged != null) FocusedRowObjectChanged(this, new FocusedRowObjectChangedEventArgs(focusedRowHandle, GetRow(focusedRowHandle)));
            };
            gridControl.CellMouseClick += (sender, e) => {
                if (e.RowIndex < 0 || RowClick == null) return;
                MouseEventArgs mouse = new MouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta);
                RowClick(this, new RowClickEventArgs(mouse, e.RowIndex, new GridHitInfo(e.ColumnIndex >= 0 ? Columns.FirstOrDefault(c => c.GridColumnCore.Index == e.ColumnIndex) : null, false, e.RowIndex)));
            };
            gridControl.CellDoubleClick += (sender, e) => {
                if (e.RowIndex >= 0 && DoubleClick != null) DoubleClick(this, EventArgs.Empty);
            };
        }
        // Rows are taller in a grid with a column of pictures.
        private void AddColumnCore(GridColumn column) {
            GridControl.Columns.Add(column.GridColumnCore);
            if (column.GridColumnCore is DataGridViewImageColumn) GridControl.RowTemplate.Height = 96;
        }
        // Mono's grid draws every picture at its own width: a picture is zoomed to fit its cell here.
        private void GridControl_CellPainting(object sender, DataGridViewCellPaintingEventArgs e) {
            Image image = e.RowIndex >= 0 && e.ColumnIndex >= 0 && GridControl.Columns[e.ColumnIndex] is DataGridViewImageColumn ? e.Value as Image : null;
            if (image == null) return;
            e.Paint(e.ClipBounds, DataGridViewPaintParts.All & ~DataGridViewPaintParts.ContentForeground);
            float scale = Math.Min((e.CellBounds.Width - 2f) / image.Width, (e.CellBounds.Height - 2f) / image.Height);
            Size size = new Size((int)(image.Width * scale), (int)(image.Height * scale));
            e.Graphics.DrawImage(image, new Rectangle(e.CellBounds.X + (e.CellBounds.Width - size.Width) / 2, e.CellBounds.Y + (e.CellBounds.Height - size.Height) / 2, size.Width, size.Height));
            e.Handled = true;
        }
        public event EventHandler Click;
        public event EventHandler DoubleClick;
        private int focusedRowHandle = -1;
        public event SelectionChangedEventHandler SelectionChanged;
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event FocusedRowObjectChangedEventHandler FocusedRowObjectChanged;
        public event RowClickEventHandler RowClick;
        // Raised for a cell that is about to be edited; this grid's rows are read-only and it has no
        // automatic filter row, so it is not raised.
        public event CustomRowCellEditEventHandler CustomRowCellEdit;
        // Gives the values of unbound columns.
        public event CustomColumnDataEventHandler CustomUnboundColumnData;
        private object GetUnboundValue(int rowIndex, GridColumn column) {
            CustomColumnDataEventArgs args = new CustomColumnDataEventArgs(column, rowIndex, GetRow(rowIndex), true);
            if (CustomUnboundColumnData != null) CustomUnboundColumnData(this, args);
            return args.Value;
        }
        public GridHitInfo CalcHitInfo(int x, int y) {
            return CalcHitInfo(new Point(x, y));
        }

        public GridControl GridControl { get; private set; }
        public GridColumnCollection Columns { get; private set; }
        public IList DataSource {
            get { return dataSource; }
            set {
                dataSource = value;
                RefreshData();
            }
        }
        public int RowCount {
            get { return rows.Count; }
        }
        public int FocusedRowHandle {
            get { return GridControl.CurrentRow != null ? GridControl.CurrentRow.Index : -1; }
            set {
                if (value < 0 || value >= rows.Count) {
                    GridControl.ClearSelection();
                    return;
                }
                DataGridViewColumn column = GridControl.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Visible);
                GridControl.Rows[value].Selected = true;
                if (column != null) GridControl.CurrentCell = GridControl.Rows[value].Cells[column.Index];
            }
        }
        // True while the user drags a column border.
        public bool IsSizingState {
            get { return GridControl.Cursor == Cursors.SizeWE; }
        }
        // A row not read yet (null in rows) is read from the data source when first asked for.
        public object GetRow(int rowHandle) {
            if (rowHandle < 0 || rowHandle >= rows.Count) return null;
            if (rows[rowHandle] == null && dataSource != null && rowHandle < dataSource.Count) rows[rowHandle] = dataSource[rowHandle];
            return rows[rowHandle];
        }
        public int GetRowHandle(object row) {
            int handle = rows.IndexOf(row);
            if (handle >= 0 || row == null || !rows.Contains(null)) return handle;
            handle = dataSource.IndexOf(row);
            return handle < rows.Count ? handle : -1;
        }
        public int[] GetSelectedRows() {
            return GridControl.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).OrderBy(i => i).ToArray();
        }
        public object GetRowCellValue(int rowHandle, GridColumn column) {
            object row = GetRow(rowHandle);
            if (row == null) return null;
            return column.UnboundType != UnboundColumnType.Bound ? GetUnboundValue(rowHandle, column) : GetCellValue(row, column);
        }
        public GridHitInfo CalcHitInfo(Point point) {
            DataGridView.HitTestInfo hit = GridControl.HitTest(point.X, point.Y);
            GridColumn column = hit.ColumnIndex >= 0 ? Columns.FirstOrDefault(c => c.GridColumnCore.Index == hit.ColumnIndex) : null;
            return new GridHitInfo(column, hit.Type == DataGridViewHitTestType.ColumnHeader && column != null, hit.Type == DataGridViewHitTestType.Cell ? hit.RowIndex : -1);
        }
        public void BeginSort() {
            sortLockCount++;
        }
        public void EndSort() {
            if (sortLockCount > 0 && --sortLockCount == 0) RefreshData();
        }
        // Shows the rows again (cells are not edited in place here).
        public void RefreshEditor(bool updateEditorValue) {
            RefreshData();
        }
        // Reads the data source again, in the order of the sorted column; unsorted rows are read as
        // they are shown. The selection is of objects: a row whose object left the list is selected no
        // more, nor is the row put in its place, and a selection changed so raises SelectionChanged. The
        // focused row drawn selected is focused again where its object is, and stays the focused object; one not drawn
        // selected is not.
        public void RefreshData() {
            object focused = GetSelectedRows().Contains(FocusedRowHandle) ? GetRow(FocusedRowHandle) : null;
            object[] selected = GetSelectedRows().Select(GetRow).ToArray();
            selectionLockCount++;
            rows.Clear();
            GridColumn sorted = Columns.FirstOrDefault(c => c.SortOrder != ColumnSortOrder.None);
            if (dataSource != null) rows.AddRange(sorted != null ? dataSource.Cast<object>() : new object[dataSource.Count]);
            if (sorted != null) {
                List<object> ordered = rows.Select(r => new { Row = r, Value = GetCellValue(r, sorted) })
                    .OrderBy(x => x.Value as IComparable ?? (x.Value != null ? x.Value.ToString() : null)).Select(x => x.Row).ToList();

                if (sorted.SortOrder == ColumnSortOrder.Descending) ordered.Reverse();
                rows.Clear();
                rows.AddRange(ordered);
            }
            foreach (GridColumn column in Columns) {
                column.GridColumnCore.HeaderCell.SortGlyphDirection = column.SortOrder == ColumnSortOrder.Ascending ? SortOrder.Ascending
                    : column.SortOrder == ColumnSortOrder.Descending ? SortOrder.Descending : SortOrder.None;
            }
            // Mono's grid takes surplus rows off one at a time, numbering the others again each time: when more than a
            // fiftieth of a long list goes, its rows are made anew (quicker).
            if (GridControl.RowCount - rows.Count > Math.Max(GridControl.RowCount / 50, 1)) GridControl.Rows.Clear();
            GridControl.RowCount = rows.Count;
            GridControl.Invalidate();
            int index = focused != null ? GetRowHandle(focused) : -1;
            if (index >= 0) FocusedRowHandle = index;
            foreach (int handle in GetSelectedRows()) GridControl.Rows[handle].Selected = selected.Contains(GetRow(handle));
            foreach (int handle in selected.Select(GetRowHandle).Where(h => h >= 0)) GridControl.Rows[handle].Selected = true;
            selectionLockCount--;
            if (SelectionChanged != null && selectionLockCount == 0 && !GridControl.IsBeingDisposed && !selected.SequenceEqual(GetSelectedRows().Select(GetRow))) SelectionChanged(this, new SelectionChangedEventArgs());
            // Mono's grid moves its current cell off while rows go (none drawn selected then), and focusing the row again where
            // that cell already is raises nothing: the row focused again is told.
            if (index >= 0 && FocusedRowChanged != null) FocusedRowChanged(this, new FocusedRowChangedEventArgs(focusedRowHandle, FocusedRowHandle));
        }
        // The value of the column's field (a property path) of a row object.
        protected virtual object GetCellValue(object row, GridColumn column) {
            object value = row;
            foreach (string part in (column.FieldName ?? string.Empty).Split('.')) {
                if (value == null) return null;
                PropertyDescriptor property = TypeDescriptor.GetProperties(value)[part];
                if (property == null) return null;
                value = property.GetValue(value);
            }
            return value;
        }
        protected virtual string FormatValue(object value, GridColumn column) {
            if (value == null) return string.Empty;
            string format = column.DisplayFormat.FormatString;
            return string.IsNullOrEmpty(format) ? value.ToString() : string.Format(format.Contains("{") ? format : "{0:" + format + "}", value);
        }
        private void GridControl_MouseClick(object sender, MouseEventArgs e) {
            DXMouseEventArgs args = DXMouseEventArgs.GetMouseArgs(e);
            if (Click != null) Click(this, args);
            if (args.Handled || e.Button != MouseButtons.Left || IsSizingState) return;
            GridHitInfo hit = CalcHitInfo(e.Location);
            if (!hit.InColumn) return;
            ColumnSortOrder order = hit.Column.SortOrder == ColumnSortOrder.Ascending ? ColumnSortOrder.Descending : ColumnSortOrder.Ascending;
            BeginSort();
            foreach (GridColumn column in Columns) column.SortOrder = ColumnSortOrder.None;
            hit.Column.SortOrder = order;
            EndSort();
        }
    }
}
