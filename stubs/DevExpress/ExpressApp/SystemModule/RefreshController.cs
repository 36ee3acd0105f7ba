// Stand-in for the DevExpress framework, which is not available here.
using DevExpress.ExpressApp.Actions;
using DevExpress.Persistent.Base;

namespace DevExpress.ExpressApp.SystemModule {
    public class RefreshController : ViewController {
        public RefreshController() {
            RefreshAction = new SimpleAction(this, "Refresh", PredefinedCategory.View);
            RefreshAction.Execute += delegate {
                if (ObjectSpace != null) ObjectSpace.Refresh();
                View.Refresh();
            };
        }
        public SimpleAction RefreshAction { get; private set; }
    }
}
