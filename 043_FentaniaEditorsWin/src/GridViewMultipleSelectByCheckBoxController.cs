/*
 * Adds a checkbox column to a grid list view and keeps the grid's row selection in step with the
 * checked rows. Checked state lives in a dictionary of objects keyed by their object-space key.
 * The unbound column reads from and writes into that dictionary through the
 * CustomUnboundColumnData handler, and each change calls UpdateSelection so that exactly the rows
 * with stored keys are selected. Mouse, keyboard and selection events all change state by setting
 * the column's cell value, so one handler does the bookkeeping. The controller is active only for
 * list views that use a GridListEditor and whose model turns on MultipleLookupByCheckboxes, and
 * the column and handlers are attached once the view's controls exist.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.ExpressApp.Win.Editors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Fentania.Editors.Model;
using ListView = DevExpress.ExpressApp.ListView;
using View = DevExpress.ExpressApp.View;

namespace Fentania.Editors.Win {
    public class GridViewMultipleSelectByCheckBoxController : ViewController<ListView> {
        /// <summary>
        /// Field name of the unbound checkbox column; every handler uses it to tell checkbox cells
        /// from data cells.
        /// </summary>
        public const string SelectedColumnName = "FentaniaSelectedColumn";

        /// <summary>
        /// Re-read from View at activation, at control creation and in UpdateSelection so it
        /// follows the view's current editor; it is null when that editor is not a grid.
        /// </summary>
        public GridListEditor GridListEditor;
        /// <summary>
        /// Checked objects keyed by ObjectSpace key value; the key decides membership in
        /// UpdateSelection, while the stored object is what the column's get-data path compares
        /// rows with.
        /// </summary>
        private readonly Dictionary<object, object> _selectedObjects = new Dictionary<object, object>();
        private bool _ctrlDown;
        /// <summary>
        /// True while a bulk pass sets every row's cell, so the per-cell selection update is held
        /// back until _count reaches the row count.
        /// </summary>
        private bool _processingAll;
        /// <summary>
        /// Counts cell writes during a bulk pass and is reset to zero when it equals RowCount.
        /// </summary>
        private int _count;
        /// <summary>
        /// Re-entry guard for UpdateSelection, cleared in its finally block.
        /// </summary>
        private bool _selectionUpdating;
        private IContainer components;

        public GridViewMultipleSelectByCheckBoxController() {
            InitializeComponent();
            RegisterActions(components);
        }

        /// <summary>
        /// The getter returns a new list of the stored objects, so changing that list leaves the
        /// checks alone. The setter replaces the whole set: each object is fetched into this
        /// controller's ObjectSpace and stored under its key, and a later object with an already
        /// stored key is skipped, so two copies of key 5 leave one entry.
        /// </summary>
        public List<object> SelectedObjects {
            get { return _selectedObjects.Values.ToList(); }
            set {
                _selectedObjects.Clear();
                object pUOW, pKeyValue;
                foreach (var o in value) {
                    pUOW = ObjectSpace.GetObject(o);
                    pKeyValue = ObjectSpace.GetKeyValue(o);
                    if (!_selectedObjects.ContainsKey(pKeyValue))
                        _selectedObjects.Add(pKeyValue, pUOW);
                }
            }
        }

        /// <summary>
        /// The controller runs only when both keys are true; BeginUpdate and EndUpdate group the
        /// two key changes into one update, and the finally block still ends the update if a check
        /// throws.
        /// </summary>
        protected override void OnViewChanging(View view) {
            try {
                Active.BeginUpdate();
                base.OnViewChanging(view);
                Active["FitToEditor"] = IsFitToEditor(view);
                Active["FitToMultipleLookupByCheckboxes"] = IsFitToMultipleLookupByCheckboxes(view);
            } finally {
                Active.EndUpdate();
            }
        }

        /// <summary>
        /// True only for list views whose editor is a GridListEditor; any other view or editor
        /// gives false.
        /// </summary>
        private bool IsFitToEditor(View view) {
            var pListView = view as ListView;
            if (pListView == null)
                return false;
            return pListView.Editor is GridListEditor;
        }

        /// <summary>
        /// Models that don't implement the extension interface count as having the flag off.
        /// </summary>
        private bool IsFitToMultipleLookupByCheckboxes(View view) {
            var pMultipleLookupByCheckboxesItem = view.Model as IModelListViewMultipleLookup;
            return (pMultipleLookupByCheckboxesItem != null) && pMultipleLookupByCheckboxesItem.MultipleLookupByCheckboxes;
        }

        /// <summary>
        /// Subscribed here and removed in OnDeactivated, so each activation holds one Refreshing
        /// handler.
        /// </summary>
        protected override void OnActivated() {
            GridListEditor = View.Editor as GridListEditor;
            ObjectSpace.Refreshing += ObjectSpace_Refreshing;
            base.OnActivated();
        }

        /// <summary>
        /// A refresh of the object space drops all checks, so the checkbox column then reads false
        /// for every row.
        /// </summary>
        private void ObjectSpace_Refreshing(object sender, CancelEventArgs e) {
            _selectedObjects.Clear();
        }

        /// <summary>
        /// Clearing here keeps checks from carrying over into the next activation.
        /// </summary>
        protected override void OnDeactivated() {
            _selectedObjects.Clear();
            ObjectSpace.Refreshing -= ObjectSpace_Refreshing;
            base.OnDeactivated();
        }

        /// <summary>
        /// Outside the lookup popup only a click in the checkbox cell toggles it: the cell is
        /// focused, the editor opened, the value flipped through SetRowCellValue (which runs the
        /// set-data path and UpdateSelection) and the editor closed. Inside the popup a click
        /// anywhere on the row flips that row's check.
        /// </summary>
        private void GridViewOnRowClick(object sender, RowClickEventArgs e) {
            // prevent lookup popupFrame checkbox select
            if (!(Frame.Template is ILookupPopupFrameTemplate)) {
                var pView = sender as GridView;
                if (pView == null)
                    return;
                GridHitInfo pHitInfo = pView.CalcHitInfo(e.Location);
                if (pHitInfo.InRowCell && (pHitInfo.Column.FieldName == SelectedColumnName)) {
                    pView.FocusedRowHandle = pHitInfo.RowHandle;
                    pView.FocusedColumn = pHitInfo.Column;
                    pView.ShowEditor();
                    // The get-data path fills this cell with a bool from the dictionary, so the
                    // cast reads the row's current check.
                    var pSelected = (bool) pView.GetRowCellValue(pView.FocusedRowHandle, SelectedColumnName);
                    pView.SetRowCellValue(pView.FocusedRowHandle, SelectedColumnName, !pSelected);
                    pView.CloseEditor();
                }
            }
            else {
                // select the whole row by clicking on checkbox
                var pSelected = !(bool) GridListEditor.GridView.GetRowCellValue(e.RowHandle, SelectedColumnName);
                GridListEditor.GridView.SetRowCellValue(e.RowHandle, SelectedColumnName, pSelected);
                // Re-syncs the grid selection with the checks after the click, which may itself
                // have changed the selection.
                UpdateSelection();
            }
        }

        /// <summary>
        /// With Ctrl held, rows the grid adds to or removes from its selection get their check set
        /// to match. UpdateSelection then reapplies the checks to the grid, so a plain click on row
        /// 3 while rows 1 and 2 are checked leaves rows 1 and 2 selected and row 3 unselected.
        /// </summary>
        private void GridViewOnSelectionChanged(object sender, SelectionChangedEventArgs e) {
            if (_ctrlDown) {
                if (e.Action == CollectionChangeAction.Add)
                    GridListEditor.GridView.SetRowCellValue(e.ControllerRow, SelectedColumnName, true);
                if (e.Action == CollectionChangeAction.Remove)
                    GridListEditor.GridView.SetRowCellValue(e.ControllerRow, SelectedColumnName, false);
            }
            UpdateSelection();
        }

        /// <summary>
        /// Ctrl is set on the view's KeyDown but cleared on the grid control's KeyUp; both handlers
        /// must stay wired for _ctrlDown to track the key.
        /// </summary>
        private void GridOnKeyPressUp(object sender, KeyEventArgs e) {
            if (e.KeyValue == (int) Keys.ControlKey)
                _ctrlDown = false;
        }

        /// <summary>
        /// Ctrl+A and numpad Add check all rows, and numpad Subtract unchecks them all. Each first
        /// empties the dictionary and sets _processingAll, so the set-data path makes one
        /// UpdateSelection call at the end instead of one per row.
        /// </summary>
        private void GridViewOnKeyDown(object sender, KeyEventArgs e) {
            if (e.KeyValue == (int) Keys.ControlKey)
                _ctrlDown = true;
            var pView = sender as GridView;
            if (pView == null)
                return;
            switch (e.KeyValue) {
                case (int) Keys.A:
                    if (e.Control) {
                        _processingAll = true;
                        _selectedObjects.Clear();
                        // Row handles 0 to RowCount-1 are written in turn; the last write brings
                        // _count to RowCount and triggers the single UpdateSelection.
                        for (var i = 0; i < pView.RowCount; i++)
                            pView.SetRowCellValue(i, SelectedColumnName, true);
                        _processingAll = false;
                    }
                    break;
                // select all (numpad)
                case (int) Keys.Add:
                    _processingAll = true;
                    _selectedObjects.Clear();
                    for (var i = 0; i < pView.RowCount; i++)
                        pView.SetRowCellValue(i, SelectedColumnName, true);
                    _processingAll = false;
                    break;
                // deselect all (numpad)
                case (int) Keys.Subtract:
                    _processingAll = true;
                    _selectedObjects.Clear();
                    for (var i = 0; i < pView.RowCount; i++)
                        pView.SetRowCellValue(i, SelectedColumnName, false);
                    _processingAll = false;
                    break;
                // this will check/deselect the focused row
                case (int) Keys.Down:
                    if (e.Shift) {
                        int pFocusedRowHandle = pView.FocusedRowHandle;
                        object pSelected = pView.GetRowCellValue(pFocusedRowHandle, SelectedColumnName);
                        // With no value for the focused handle there is nothing to toggle.
                        if (pSelected == null)
                            break;
                        pView.SetRowCellValue(pFocusedRowHandle, SelectedColumnName, !(bool) pSelected);
                        if (!(bool) pSelected)
                            pView.SelectRow(pFocusedRowHandle);
                        else
                            pView.UnselectRow(pFocusedRowHandle);
                        e.Handled = false;
                    }
                    break;
                // this will check/deselect the focused row
                case (int) Keys.Up:
                    if (e.Shift) {
                        int pFocusedRowHandle = pView.FocusedRowHandle;
                        object pSelected = pView.GetRowCellValue(pFocusedRowHandle, SelectedColumnName);
                        if (pSelected == null)
                            break;
                        pView.SetRowCellValue(pFocusedRowHandle, SelectedColumnName, !(bool) pSelected);
                        if (!(bool) pSelected)
                            pView.SelectRow(pFocusedRowHandle);
                        else
                            pView.UnselectRow(pFocusedRowHandle);
                    }
                    break;
                // select focused row
                case (int) Keys.Insert:
                    int pFocusedRowHandleSpace = pView.FocusedRowHandle;
                    object pSelectedRow =
                        pView.GetRowCellValue(pFocusedRowHandleSpace, SelectedColumnName);
                    if (pSelectedRow == null)
                        break;
                    pView.SetRowCellValue(pFocusedRowHandleSpace, SelectedColumnName, !(bool) pSelectedRow);
                    if (!(bool) pSelectedRow)
                        pView.SelectRow(pFocusedRowHandleSpace);
                    else
                        pView.UnselectRow(pFocusedRowHandleSpace);
                    e.Handled = false;
                    pView.MoveNext();
                    break;
                default:
                    // Every other key is left to the grid.
                    e.Handled = false;
                    break;
            }
        }

        /// <summary>
        /// On set, a true value adds the row under its key and a false value removes it, and each
        /// real change calls UpdateSelection. During a bulk pass, adds go straight in and removals
        /// are skipped because the dictionary was already cleared. On get, a row reads as checked
        /// when its object is among the stored values.
        /// </summary>
        private void GridViewOnCustomUnboundColumnData(object sender, CustomColumnDataEventArgs e) {
            if (ObjectSpace == null)
                return;
            if (e.Column.FieldName != SelectedColumnName)
                return;
            if (e.IsSetData) {
                // Every bulk write is counted, true or false, so a Subtract pass also reaches
                // RowCount.
                if (_processingAll)
                    _count++;
                object pKeyValue = ObjectSpace.GetKeyValue(e.Row);
                if ((bool) e.Value) {
                    if (_processingAll) {
                        _selectedObjects.Add(pKeyValue, e.Row);
                    }
                    else if (!_selectedObjects.ContainsKey(pKeyValue)) {
                        _selectedObjects.Add(pKeyValue, e.Row);
                        UpdateSelection();
                    }
                }
                else if (!_processingAll && _selectedObjects.ContainsKey(pKeyValue)) {
                    _selectedObjects.Remove(pKeyValue);
                    UpdateSelection();
                }
                // With 3 rows, Ctrl+A writes rows 0, 1 and 2; _count goes 1, 2, 3, and at 3 it
                // resets and one UpdateSelection selects all three.
                if (_processingAll && (_count == GridListEditor.GridView.RowCount)) {
                    _count = 0;
                    UpdateSelection();
                }
            }
            if (e.IsGetData)
                e.Value = _selectedObjects.ContainsValue(e.Row);
        }

        /// <summary>
        /// The checkbox column is built only for a grid editor with the model flag on. It comes
        /// first, is 40 pixels wide, has no caption and is not editable, so checks change only
        /// through the handlers below.
        /// </summary>
        protected override void OnViewControlsCreated() {
            base.OnViewControlsCreated();
            GridListEditor = View.Editor as GridListEditor;
            if (GridListEditor == null) return;
            if (GridListEditor.GridView == null) return;
            var listView = View.Model as IModelListViewMultipleLookup;
            if (listView == null || !listView.MultipleLookupByCheckboxes) return;
            GridColumn pColumnCustomUnbound = GridListEditor.GridView.Columns.AddField(SelectedColumnName);
            pColumnCustomUnbound.OptionsColumn.ShowCaption = false;
            pColumnCustomUnbound.MaxWidth = 40;
            pColumnCustomUnbound.MinWidth = 40;
            pColumnCustomUnbound.VisibleIndex = 0;
            pColumnCustomUnbound.UnboundType = UnboundColumnType.Boolean;
            pColumnCustomUnbound.Visible = true;
            pColumnCustomUnbound.OptionsColumn.AllowEdit = false;

            // Each handler is removed before it is added, so running this method again leaves one
            // subscription per event.
            GridListEditor.GridView.KeyDown -= GridViewOnKeyDown;
            GridListEditor.GridView.KeyDown += GridViewOnKeyDown;
            GridListEditor.Grid.KeyDown -= GridOnKeyPress;
            GridListEditor.Grid.KeyDown += GridOnKeyPress;
            GridListEditor.Grid.KeyUp -= GridOnKeyPressUp;
            GridListEditor.Grid.KeyUp += GridOnKeyPressUp;
            GridListEditor.Grid.DoubleClick -= GridOnDoubleClick;
            GridListEditor.Grid.DoubleClick += GridOnDoubleClick;
            GridListEditor.GridView.RowClick -= GridViewOnRowClick;
            GridListEditor.GridView.RowClick += GridViewOnRowClick;
            GridListEditor.GridView.SelectionChanged -= GridViewOnSelectionChanged;
            GridListEditor.GridView.SelectionChanged += GridViewOnSelectionChanged;
            GridListEditor.GridView.FocusedRowChanged += GridView_FocusedRowChanged;
            GridListEditor.GridView.FocusedRowObjectChanged += GridView_FocusedRowObjectChanged;
            GridListEditor.GridView.CustomUnboundColumnData -= GridViewOnCustomUnboundColumnData;
            GridListEditor.GridView.CustomUnboundColumnData += GridViewOnCustomUnboundColumnData;
        }

        private void GridView_FocusedRowObjectChanged(object sender, FocusedRowObjectChangedEventArgs e) {
        }

        private void GridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e) {
        }

        /// <summary>
        /// Runs on the grid control's KeyDown. With several rows selected Enter does nothing, so
        /// ProcessSelectedObject does not collapse the checks to the focused row.
        /// </summary>
        private void GridOnKeyPress(object sender, KeyEventArgs e) {
            // pressing enter key works only if one object is selected
            if ((GridListEditor.GridView.GetSelectedRows().Count() <= 1) && (e.KeyValue == (int) Keys.Enter))
                ProcessSelectedObject();
        }

        /// <summary>
        /// A double-click discards every check before the focused row is processed.
        /// </summary>
        private void GridOnDoubleClick(object sender, EventArgs e) {
            _selectedObjects.Clear();
            ProcessSelectedObject();
        }

        /// <summary>
        /// Reduces the selection to the focused row and hands it to the frame's
        /// process-current-object action. The dictionary is emptied first, so unchecking the old
        /// rows finds no keys and triggers no update. Checking the focused row then adds its key,
        /// and that write's UpdateSelection selects only that row: with rows 1 and 4 checked and
        /// row 4 focused, only row 4 ends up checked and selected.
        /// </summary>
        private void ProcessSelectedObject() {
            int[] pRowHandles = GridListEditor.GridView.GetSelectedRows();
            GridListEditor.GridView.BeginSelection();
            _selectedObjects.Clear();
            foreach (int rowHandle in pRowHandles) {
                GridListEditor.GridView.SetRowCellValue(rowHandle, SelectedColumnName, false);
            }
            GridListEditor.GridView.EndSelection();
            int pRowHandle1 = GridListEditor.GridView.FocusedRowHandle;
            GridListEditor.GridView.SelectRow(pRowHandle1);
            GridListEditor.GridView.SetRowCellValue(pRowHandle1, SelectedColumnName, true);
            // for lookup select
            var listViewProcessCurrentObjectController =
                Frame.GetController<ListViewProcessCurrentObjectController>();
            // The action runs only when the controller exists and its action is active.
            if ((listViewProcessCurrentObjectController != null) &&
                listViewProcessCurrentObjectController.ProcessCurrentObjectAction.Active.ResultValue) {
                listViewProcessCurrentObjectController.ProcessCurrentObjectAction.DoExecute();
            }
        }

        /// <summary>
        /// Makes the grid selection match the dictionary: each row whose key is stored is selected
        /// and every other row is unselected. Nested calls return at once, as do calls with no
        /// object space or no grid, and the finally block resets the flag so an exception does not
        /// block later updates.
        /// </summary>
        public void UpdateSelection() {
            if (_selectionUpdating)
                return;
            if (ObjectSpace == null)
                return;
            _selectionUpdating = true;
            try {
                if ((View != null) && (View.Editor != null))
                    GridListEditor = View.Editor as GridListEditor;
                if ((GridListEditor == null) || (GridListEditor.GridView == null))
                    return;
                // BeginSelection and EndSelection bracket the loop so the grid applies the
                // selection changes as one batch.
                GridListEditor.GridView.BeginSelection();
                for (var i = 0; i < GridListEditor.GridView.RowCount; i++) {
                    // i is a visible index and is turned into a row handle before the row is read;
                    // rows without an object are skipped.
                    int pVisibleRowHandle = GridListEditor.GridView.GetVisibleRowHandle(i);
                    object pRow = GridListEditor.GridView.GetRow(pVisibleRowHandle);
                    if (pRow == null)
                        continue;
                    object pKeyValue = ObjectSpace.GetKeyValue(pRow);
                    if (_selectedObjects.ContainsKey(pKeyValue))
                        GridListEditor.GridView.SelectRow(pVisibleRowHandle);
                    else
                        GridListEditor.GridView.UnselectRow(pVisibleRowHandle);
                }
                GridListEditor.GridView.EndSelection();
            }
            finally {
                _selectionUpdating = false;
            }
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
        }

        #endregion

        /// <summary>
        /// Disposes the component container built in InitializeComponent, then the base controller.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
