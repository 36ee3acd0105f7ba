// Stand-in for the DevExpress framework, which is not available here.
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.ExpressApp.Win.Core {
    // Focus and selection helpers of a grid view (its rows are not grouped, so every handle >= 0 is a data row).
    public static class XtraGridUtils {
        public static object GetFocusedRowObject(GridView view) {
            return view.GetRow(view.FocusedRowHandle);
        }
        public static bool HasValidRowHandle(GridView view) {
            return view.FocusedRowHandle >= 0 && view.FocusedRowHandle < view.RowCount;
        }
        public static void SelectRowByHandle(GridView view, int rowHandle) {
            view.FocusedRowHandle = rowHandle;
        }
        public static void SelectFocusedRow(GridView view) {
            view.SelectRow(view.FocusedRowHandle);
        }
    }
}
