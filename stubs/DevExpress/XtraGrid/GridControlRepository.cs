// Stand-in for the DevExpress framework, which is not available here.
using System.Collections.Generic;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraGrid {
    public partial class GridControl {
        // The editor settings its columns use.
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();
        // Shows the control's context menus (kept; the plain grid has none of its own).
        public IDXMenuManager MenuManager { get; set; }
        // The control is made in code, never read from a designer, so it is never loading.
        public bool IsLoading {
            get { return false; }
        }
        // Mono's grid throws when its columns are cleared (as on dispose) while it has a current or selected row.
        // Set when Dispose begins: the view raises no selection events while the grid takes itself apart.
        internal bool IsBeingDisposed { get; private set; }
        protected override void Dispose(bool disposing) {
            if (disposing) {
                IsBeingDisposed = true;
                CurrentCell = null;
                ClearSelection();
            }
            base.Dispose(disposing);
        }
    }
}
