// Stand-in for the DevExpress framework, which is not available here.
using System;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base {
    public delegate void CustomRowCellEditEventHandler(object sender, CustomRowCellEditEventArgs e);

    // Asks which editor a cell of a row edits with; a handler may set another.
    public class CustomRowCellEditEventArgs : EventArgs {
        public CustomRowCellEditEventArgs(int rowHandle, GridColumn column, RepositoryItem repositoryItem) {
            RowHandle = rowHandle;
            Column = column;
            RepositoryItem = repositoryItem;
        }
        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public RepositoryItem RepositoryItem { get; set; }
    }
}
