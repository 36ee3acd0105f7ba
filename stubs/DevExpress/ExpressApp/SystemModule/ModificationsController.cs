// Stand-in for the DevExpress framework, which is not available here.
using DevExpress.ExpressApp.Actions;

namespace DevExpress.ExpressApp.SystemModule {
    public class ModificationsController : ViewController {
        public ModificationsController() {
            SaveAction = new SimpleAction(this, "Save", PredefinedCategory.Save);
            SaveAction.Execute += delegate { ObjectSpace.CommitChanges(); };
            CancelAction = new SimpleAction(this, "Cancel", PredefinedCategory.UndoRedo);
            CancelAction.Execute += delegate {
                ObjectSpace.Rollback();
                View.Refresh();
            };
        }
        public SimpleAction SaveAction { get; private set; }
        public SimpleAction CancelAction { get; private set; }
    }
}
