// Stand-in for the DevExpress framework, which is not available here.
using DevExpress.ExpressApp.Actions;
using DevExpress.Persistent.Base;

namespace DevExpress.ExpressApp.SystemModule {
    public class ModificationsController : ViewController {
        public ModificationsController() {
            SaveAction = new SimpleAction(this, "Save", PredefinedCategory.Save);
            SaveAction.Execute += delegate { ObjectSpace.CommitChanges(); };
            SaveAndCloseAction = new SimpleAction(this, "SaveAndClose", PredefinedCategory.Save);
            SaveAndCloseAction.Execute += delegate {
                ObjectSpace.CommitChanges();
                View.Close();
            };
            // Saves, then shows a new object of the view's type.
            SaveAndNewAction = new SingleChoiceAction(this, "SaveAndNew", PredefinedCategory.Save);
            SaveAndNewAction.Execute += (sender, e) => {
                ObjectSpace.CommitChanges();
                e.ShowViewParameters.CreatedView = Application.CreateDetailView(ObjectSpace, ObjectSpace.CreateObject(View.ObjectTypeInfo.Type), true);
            };
            CancelAction = new SimpleAction(this, "Cancel", PredefinedCategory.UndoRedo);
            CancelAction.Execute += delegate {
                ObjectSpace.Rollback();
                View.Refresh();
            };
        }
        public SimpleAction SaveAction { get; private set; }
        public SimpleAction SaveAndCloseAction { get; private set; }
        public SingleChoiceAction SaveAndNewAction { get; private set; }
        public SimpleAction CancelAction { get; private set; }
    }
}
