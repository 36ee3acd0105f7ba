// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.Data {
    // A change of the selected rows: Add/Remove of ControllerRow, or Refresh (several rows).
    public class SelectionChangedEventArgs : EventArgs {
        public SelectionChangedEventArgs() : this(CollectionChangeAction.Refresh, -1) {
        }
        public SelectionChangedEventArgs(CollectionChangeAction action, int controllerRow) {
            Action = action;
            ControllerRow = controllerRow;
        }
        public CollectionChangeAction Action { get; private set; }
        public int ControllerRow { get; private set; }
    }
    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);
}
namespace DevExpress.XtraGrid.Views.Base {
    public class FocusedRowChangedEventArgs : EventArgs {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle) {
            PrevFocusedRowHandle = prevFocusedRowHandle;
            FocusedRowHandle = focusedRowHandle;
        }
        public int PrevFocusedRowHandle { get; private set; }
        public int FocusedRowHandle { get; private set; }
    }
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);
    public class FocusedRowObjectChangedEventArgs : EventArgs {
        public FocusedRowObjectChangedEventArgs(int focusedRowHandle, object row) {
            FocusedRowHandle = focusedRowHandle;
            Row = row;
        }
        public int FocusedRowHandle { get; private set; }
        public object Row { get; private set; }
    }
    public delegate void FocusedRowObjectChangedEventHandler(object sender, FocusedRowObjectChangedEventArgs e);
}
namespace DevExpress.XtraGrid.Views.Grid {
    // A click on a row; Handled stops the grid's own processing.
    public class RowClickEventArgs : MouseEventArgs {
        public RowClickEventArgs(MouseEventArgs e, int rowHandle, GridHitInfo hitInfo) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta) {
            RowHandle = rowHandle;
            HitInfo = hitInfo;
        }
        public int RowHandle { get; private set; }
        public GridHitInfo HitInfo { get; private set; }
        /// <summary>
        /// GridView raises RowClick without reading Handled afterwards, so setting it changes
        /// nothing here, unlike DevExpress, where it stops the grid's default click handling.
        /// </summary>
        public bool Handled { get; set; }
    }
    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);
}
