// Stand-in for the DevExpress framework, which is not available here.
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid {
    // The grid control; its MainView decides the rows and columns it shows.
    public partial class GridControl : DataGridView {
        // The row handle of the automatic filter row (this grid has none).
        public const int AutoFilterRowHandle = -2147483646;

        public GridControl() {
            VirtualMode = true;
            ReadOnly = true;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AutoGenerateColumns = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            RowHeadersVisible = false;
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            BackgroundColor = System.Drawing.SystemColors.Window;

        }
        private GridView mainView;
        // A view not joined to a control yet joins this one and takes its place.
        public GridView MainView {
            get { return mainView; }
            set {
                if (mainView == value) return;
                mainView = value;
                if (value != null && value.GridControl == null) {
                    Columns.Clear();
                    value.Attach(this);
                }
            }
        }
        public GridView FocusedView { get; set; }
        public System.Collections.Generic.List<GridView> ViewCollection { get; } = new System.Collections.Generic.List<GridView>();
        // Reads the main view's rows again.
        public void RefreshDataSource() {
            if (MainView != null) MainView.RefreshData();
        }
    }
}
