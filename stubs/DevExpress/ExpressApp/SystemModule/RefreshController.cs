// Stand-in for the DevExpress framework, which is not available here.
using DevExpress.ExpressApp.Actions;
using DevExpress.Persistent.Base;

namespace DevExpress.ExpressApp.SystemModule {
    // Reads the view's object space again, dropping its unsaved changes. Not offered in a nested view nor in a
    // view that works in its master's object space (a window or Link's list opened from a nested list): there it
    // would drop the master's unsaved changes too.
    public class RefreshController : ViewController {
        public RefreshController() {
            RefreshAction = new SimpleAction(this, "Refresh", PredefinedCategory.View);
            RefreshAction.TargetViewNesting = Nesting.Root;
            RefreshAction.Execute += delegate {
                if (ObjectSpace != null) ObjectSpace.Refresh();
                View.Refresh();
            };
        }
        protected override void OnViewChanged() {
            base.OnViewChanged();
            RefreshAction.Active["InMasterObjectSpace"] = !View.InMasterObjectSpace;
        }
        public SimpleAction RefreshAction { get; private set; }
    }
}
