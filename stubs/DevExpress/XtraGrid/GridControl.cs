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
        // Mono's grid binds its rows again when its handle or binding context comes, making the first row current and
        // selected: the row focused and drawn selected before, or focused while it binds, is focused again after.
        internal bool IsBinding { get; private set; }
        internal object FocusAfterBinding { get; set; }
        protected override void OnHandleCreated(System.EventArgs e) {
            Bind(() => base.OnHandleCreated(e));
        }
        protected override void OnBindingContextChanged(System.EventArgs e) {
            Bind(() => base.OnBindingContextChanged(e));
        }
        private void Bind(System.Action bind) {
            if (MainView == null || IsBinding) { bind(); return; }
            FocusAfterBinding = System.Array.IndexOf(MainView.GetSelectedRows(), MainView.FocusedRowHandle) >= 0 ? MainView.GetRow(MainView.FocusedRowHandle) : null;
            IsBinding = true;
            try { bind(); } finally { IsBinding = false; }
            int handle = FocusAfterBinding != null ? MainView.GetRowHandle(FocusAfterBinding) : -1;
            if (handle >= 0 && handle != MainView.FocusedRowHandle) MainView.FocusedRowHandle = handle;
        }
    }
}
