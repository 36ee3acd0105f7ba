/*
 * For list views shown in a grid, gives DateTime columns in the auto-filter row a date editor that
 * accepts null input. The model's ShowAutoFilterRow flag decides whether the controller is active.
 * The grid's CustomRowCellEdit is hooked once the view's controls exist and unhooked on
 * deactivation.
 */
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.ExpressApp.Win.Editors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;

namespace Fentania.Win
{
    public class UIStandartGridListController : ViewController<ListView>
    {
        private const string AutoFilterEnabled = "AutoFilterEnabled";
        private const string GridExist = "GridExist";

        private GridListEditor _editor;

        protected override void OnViewChanged()
        {
            base.OnViewChanged();
            if (View != null && View.Model is IModelListViewShowAutoFilterRow)
            {
                // This key switches the controller off whenever the model hides the auto-filter
                // row, and it is re-evaluated on each view change.
                Active[AutoFilterEnabled] = ((IModelListViewShowAutoFilterRow)View.Model).ShowAutoFilterRow;
            }
        }

        protected override void OnActivated()
        {
            base.OnActivated();
            // Grid wiring waits for ControlsCreated, when the editor's control can be inspected.
            View.ControlsCreated += View_ControlsCreated;
        }

        protected override void OnDeactivated()
        {
            if (View != null)
            {
                View.ControlsCreated -= View_ControlsCreated;
            }
            // _editor stays null if controls were never created or the view uses another editor.
            if (_editor != null && _editor.GridView != null)
            {
                _editor.GridView.CustomRowCellEdit -= GridView_CustomRowCellEdit;
            }
            base.OnDeactivated();
        }

        private void View_ControlsCreated(object sender, EventArgs e)
        {
            _editor = View.Editor as GridListEditor;
            if (_editor == null)
            {
                return;
            }
            if ((_editor.Control as GridControl) == null)
            {
                // A grid editor without a GridControl turns the controller off under a separate
                // key.
                Active[GridExist] = false;
                return;
            }
            _editor.GridView.CustomRowCellEdit += new CustomRowCellEditEventHandler(GridView_CustomRowCellEdit);
        }

        private void GridView_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            // Only DateTime cells of the auto-filter row are affected, and each call creates a new
            // repository item.
            if (e.RowHandle == GridControl.AutoFilterRowHandle && e.Column.ColumnType == typeof(DateTime))
            {
                e.RepositoryItem = new RepositoryItemDateTimeEdit { AllowNullInput = DevExpress.Utils.DefaultBoolean.True };
            }
        }
    }
}
