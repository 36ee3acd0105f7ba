// Stand-in for the DevExpress framework, which is not available here.
using System.Linq;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Editors;
using DevExpress.Persistent.Base;

namespace DevExpress.ExpressApp.SystemModule {
    // The save commands of a root detail view (and of a list whose rows are edited in place). A view
    // that a nested list opened in its master's object space commits nothing while the master is open:
    // Save keeps its changes for the master's Save (Cancel then undoes only later ones), Save and Close
    // also closes it, Save and New is not offered.
    public class ModificationsController : ViewController {
        public ModificationsController() {
            SaveAction = new SimpleAction(this, "Save", PredefinedCategory.Save);
            SaveAction.Execute += (sender, e) => {
                if (View.InMasterObjectSpace) View.TakeUndoState();
                else Save(e);
            };
            SaveAndCloseAction = new SimpleAction(this, "SaveAndClose", PredefinedCategory.Save);
            SaveAndCloseAction.Execute += (sender, e) => {
                if (View.InMasterObjectSpace) View.Close();
                else SaveAndClose(e);
            };
            // Saves (the view then reads what is stored, as after Save), then runs the frame's New for the view's type (its one
            // item, in a detail view), so the new object is made as New makes it (its ObjectCreating / ObjectCreated handlers
            // run, in the object space New gives it).
            SaveAndNewAction = new SingleChoiceAction(this, "SaveAndNew", PredefinedCategory.Save);
            SaveAndNewAction.ItemType = SingleChoiceActionItemType.ItemIsOperation;
            SaveAndNewAction.Execute += (sender, e) => SaveAndNew(e);
            CancelAction = new SimpleAction(this, "Cancel", PredefinedCategory.UndoRedo);
            CancelAction.Execute += delegate {
                // A view that a nested list opened in its master's object space undoes only its own changes, and closes.
                if (View.CancelChanges != null) {
                    View.CancelChanges();
                    View.Close();
                    return;
                }
                // A new object is dropped with its changes, and its view closes (its window with it).
                bool isNew = View is DetailView && ObjectSpace.IsNewObject(View.CurrentObject);
                ObjectSpace.Rollback();
                if (isNew) View.Close();
                else View.Refresh();
            };
        }
        // Save and New is offered where the frame's New is on (not where a module turns it off, as 019 does for documents).
        protected override void OnFrameAssigned() {
            base.OnFrameAssigned();
            NewObjectViewController newObjectController = Frame.GetController<NewObjectViewController>();
            if (newObjectController != null) newObjectController.Active.ResultValueChanged += (sender, e) => SaveAndNewAction.Active["NewObjectViewController"] = e.NewValue;
        }
        protected override void OnViewChanged() {
            base.OnViewChanged();
            ListView listView = View as ListView;
            Active["RootDetailViewOrEditedList"] = View.IsRoot && (View is DetailView || (listView != null && listView.Editor.AllowEdit));
            SaveAndNewAction.Active["InMasterObjectSpace"] = !View.InMasterObjectSpace;
            // In a secured object space, only where the user may create the view's type.
            SaveAndNewAction.Active["CanCreate"] = View.ObjectTypeInfo == null || !Xpo.XPObjectSpace.IsSecured(ObjectSpace) || DataManipulationRight.CanCreate(View.ObjectTypeInfo.Type, null, ObjectSpace);
        }
        protected override void OnActivated() {
            base.OnActivated();
            SaveAndNewAction.Items.Clear();
            if (View is DetailView) SaveAndNewAction.Items.Add(new ChoiceActionItem(View.ObjectTypeInfo.Type.Name, View.ObjectTypeInfo.Type));
        }
        // A detail view's object is saved with what its view changed (a deletion in a nested list too: 070 makes the
        // properties panel's object anew on saving), and the view then reads what is stored (a nested list's cells too).
        protected virtual void Save(SimpleActionExecuteEventArgs args) {
            if (View is DetailView && ObjectSpace.IsModified) ObjectSpace.SetModified(View.CurrentObject);
            ObjectSpace.CommitChanges();
            View.Refresh();
        }
        protected virtual void SaveAndClose(SimpleActionExecuteEventArgs args) {
            ObjectSpace.CommitChanges();
            View.Close();
        }
        protected virtual void SaveAndNew(SingleChoiceActionExecuteEventArgs args) {
            ObjectSpace.CommitChanges();
            View.Refresh();
            SingleChoiceAction newAction = Frame.GetController<NewObjectViewController>().NewObjectAction;
            newAction.DoExecute(newAction.Items.FirstOrDefault(item => Equals(item.Data, View.ObjectTypeInfo.Type)));
        }
        // The actions keep no state of their own (always enabled), so there is nothing to recompute.
        protected virtual void UpdateActionState() { }
        public SimpleAction SaveAction { get; private set; }
        public SimpleAction SaveAndCloseAction { get; private set; }
        public SingleChoiceAction SaveAndNewAction { get; private set; }
        public SimpleAction CancelAction { get; private set; }
    }
}
