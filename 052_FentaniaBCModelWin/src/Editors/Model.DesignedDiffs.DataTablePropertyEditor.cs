/*
 * Shows a DataTable property in an XtraGrid GridControl held in Grid. CreateControlCore builds the
 * grid and one column per table column, Refresh rebuilds the view from the current value,
 * DropViews detaches every view, and BreakLinksToControl disposes the grid and clears the field.
 */
using System;
using System.Windows.Forms;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Win.Editors;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using System.Data;
using System.Linq;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace Fentania.BC.Model.Win.Editors {
    [PropertyEditor(typeof(DataTable), false)]
    public class DataTablePropertyEditor : WinPropertyEditor {
		/// <summary>
		/// Null before the control is created and again after BreakLinksToControl; Refresh expects
		/// it to be set.
		/// </summary>
		public GridControl Grid;
        public DataTablePropertyEditor(Type objectType, IModelMemberViewItem model)
            : base(objectType, model) {
        }

        /// <summary>
        /// Columns are bound by ColumnName and headed by caption. With a null table the grid is
        /// returned with no view built here.
        /// </summary>
        protected override object CreateControlCore() {
        	Grid = new GridControl();
            var dataTable = (DataTable) PropertyValue;
            Grid.DataSource = dataTable;
            if (dataTable != null){
                var gridView = new GridView(Grid);
                foreach (var col in dataTable.Columns.Cast<DataColumn>().Select(column =>
                                new GridColumn { Name = column.Caption, Caption = column.Caption, FieldName = column.ColumnName }))
                    gridView.Columns.Add(col);
                Grid.RefreshDataSource();
            }
            return Grid;
        }
        
        public void DropViews() {
			if(Grid == null) {
				return;
			}
			Grid.FocusedView = null;
			Grid.MainView = null;
			Grid.ViewCollection.Clear();
		}

        public override void Refresh()
        {
            base.Refresh();
            var dataTable = (DataTable)PropertyValue;
			Grid.DataSource = dataTable;
			// Old views are cleared so each refresh leaves exactly one view, which becomes both
			// the focused and the main view.
			Grid.ViewCollection.Clear();
            var gridView = new GridView(Grid);
            Grid.FocusedView = gridView;
            Grid.MainView = gridView;
            // A null table leaves the new view without columns. For a column named Qty and
            // captioned Quantity, the grid column is headed Quantity and bound to field Qty.
            if (dataTable != null)
                foreach (var col in dataTable.Columns.Cast<DataColumn>().Select(column =>
                                new GridColumn { Name = column.Caption, Caption = column.Caption, FieldName = column.ColumnName }))
                    gridView.Columns.Add(col);
            gridView.RefreshData();
            gridView.RefreshEditor(true);
            Grid.RefreshDataSource();
        }

        public override void BreakLinksToControl(bool unwireEventsOnly){
			// The grid is disposed before the base class unlinks the control.
			Grid.Dispose();
			Grid = null;
            base.BreakLinksToControl(unwireEventsOnly);
		}
    }
}
