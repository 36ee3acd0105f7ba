// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Grid {
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus }

    // The view's settings (kept; the plain grid reads its rows and selection from them where noted).
    public partial class GridView {
        private int updateCount;

        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsNavigation OptionsNavigation { get; } = new GridOptionsNavigation();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsDetail OptionsDetail { get; } = new GridOptionsDetail();
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public bool ActiveFilterEnabled { get; set; } = true;
        // The fields the view reads from its rows.
        private GridDataController dataController;
        public GridDataController DataController {
            get { return dataController ?? (dataController = new GridDataController(this)); }
        }
        // Raised when a column's settings change.
        public event EventHandler ColumnChanged;
        // Asked for each cell shown; a handler sets the cell's appearance.
        public event RowCellStyleEventHandler RowCellStyle;

        public int SelectedRowsCount {
            get { return GetSelectedRows().Length; }
        }
        public int DataRowCount {
            get { return rows.Count; }
        }
        // The row handle of the data source's object at listSourceIndex; int.MinValue when there is none.
        public int GetRowHandle(int listSourceIndex) {
            if (dataSource == null || listSourceIndex < 0 || listSourceIndex >= dataSource.Count) return int.MinValue;
            int handle = GetRowHandle(dataSource[listSourceIndex]);
            return handle >= 0 ? handle : int.MinValue;
        }
        // The rows are not grouped, so there is nothing to expand.
        public void SetRowExpanded(int rowHandle, bool expanded, bool recursive) {
        }
        public void SelectRow(int rowHandle) {
            if (rowHandle >= 0 && rowHandle < rows.Count) GridControl.Rows[rowHandle].Selected = true;
        }
        public void BeginUpdate() {
            updateCount++;
        }
        public void EndUpdate() {
            if (updateCount > 0 && --updateCount == 0) OnEndUpdate();
        }
        protected bool IsUpdateLocked {
            get { return updateCount > 0; }
        }
        protected virtual void OnEndUpdate() {
            if (GridControl != null) GridControl.Invalidate();
        }
        protected void RaiseColumnChanged(GridColumn column) {
            if (ColumnChanged != null) ColumnChanged(column, EventArgs.Empty);
        }
        // Gives the cell's appearance from the RowCellStyle handlers to the cell being shown.
        private void GridControl_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e) {
            GridColumn column = Columns.FirstOrDefault(c => c.GridColumnCore.Index == e.ColumnIndex);
            if (RowCellStyle == null || column == null || e.RowIndex < 0 || e.RowIndex >= rows.Count) return;
            AppearanceObject appearance = new AppearanceObject();
            RowCellStyle(this, new RowCellStyleEventArgs(e.RowIndex, column, appearance));
            // Only the back color, fore color and font from the handlers reach the cell in this
            // stub, whereas DevExpress applies the whole appearance it was given.
            if (appearance.BackColor != System.Drawing.Color.Empty) e.CellStyle.BackColor = appearance.BackColor;
            if (appearance.ForeColor != System.Drawing.Color.Empty) e.CellStyle.ForeColor = appearance.ForeColor;
            if (appearance.Font != null) e.CellStyle.Font = appearance.Font;
        }
        public void Dispose() {
            // Only unhooks the cell formatting handler in this stub, whereas a DevExpress view's
            // Dispose frees the view itself.
            if (GridControl != null) GridControl.CellFormatting -= GridControl_CellFormatting;
        }
    }

    public class RowCellStyleEventArgs : EventArgs {
        public RowCellStyleEventArgs(int rowHandle, GridColumn column, AppearanceObject appearance) {
            RowHandle = rowHandle;
            Column = column;
            Appearance = appearance;
        }
        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public AppearanceObject Appearance { get; private set; }
    }
    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);

    public class GridOptionsBehavior {
        public EditorShowMode EditorShowMode { get; set; }
        public bool Editable { get; set; } = true;
        public bool AllowIncrementalSearch { get; set; }
        public bool AutoSelectAllInEditor { get; set; } = true;
        public bool AutoPopulateColumns { get; set; } = true;
        public bool FocusLeaveOnTab { get; set; }
    }
    public class GridOptionsSelection {
        public bool MultiSelect { get; set; }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
    }
    public class GridOptionsNavigation {
        public bool AutoFocusNewRow { get; set; }
        public bool AutoMoveRowFocus { get; set; } = true;
    }
    public class GridOptionsView {
        public bool ShowDetailButtons { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
        public bool ShowGroupedColumns { get; set; }
        public bool ShowAutoFilterRow { get; set; }
        /// <summary>
        /// The type here is the XAF NewItemRowPosition enum, whereas in the XtraGrid this option
        /// uses the grid's own NewItemRowPosition enum.
        /// </summary>
        public DevExpress.ExpressApp.NewItemRowPosition NewItemRowPosition { get; set; }
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowFooter { get; set; }
        public ShowButtonModeEnum ShowButtonMode { get; set; }
        public bool RowAutoHeight { get; set; }
        public bool ColumnAutoWidth { get; set; } = true;
    }
    public class GridOptionsDetail {
        public bool EnableMasterViewMode { get; set; } = true;
    }
}

namespace DevExpress.XtraGrid.Views.Base {
    public enum ShowButtonModeEnum { Default, ShowAlways, ShowForFocusedRow, ShowForFocusedCell, ShowOnlyInEditor }
}

namespace DevExpress.Data {
    // The fields read from the rows: those of the view's columns when they were last populated.
    public class GridDataController {
        private readonly DevExpress.XtraGrid.Views.Grid.GridView view;

        public GridDataController(DevExpress.XtraGrid.Views.Grid.GridView view) {
            this.view = view;
            Columns = new DataColumnInfoCollection();
        }
        public DataColumnInfoCollection Columns { get; private set; }
        public void RePopulateColumns() {
            Columns.Clear();
            Columns.AddRange(view.Columns.Select(c => c.FieldName));
            view.RefreshData();
        }
    }
    public class DataColumnInfoCollection : List<string> {
        public int GetColumnIndex(string fieldName) {
            return IndexOf(fieldName);
        }
    }
}
