// Stand-in for the DevExpress framework, which is not available here.
using System;
using DevExpress.ExpressApp.Actions;
using DevExpress.Persistent.Base;

namespace DevExpress.ExpressApp.SystemModule {
    // Opens the list's current object: a CustomProcessSelectedItem handler may do it its own way,
    // otherwise a detail view shows the object (in a new object space for a root list).
    public class ListViewProcessCurrentObjectController : ViewController<ListView> {
        public ListViewProcessCurrentObjectController() {
            ProcessCurrentObjectAction = new SimpleAction(this, "ListViewShowObject", PredefinedCategory.OpenObject);
            ProcessCurrentObjectAction.SelectionDependencyType = SelectionDependencyType.RequireSingleObject;
            ProcessCurrentObjectAction.Execute += (sender, e) => ProcessCurrentObject(e);
        }
        public event EventHandler<CustomProcessListViewSelectedItemEventArgs> CustomProcessSelectedItem;
        public event EventHandler<CustomizeShowViewParametersEventArgs> CustomizeShowViewParameters;

        public SimpleAction ProcessCurrentObjectAction { get; private set; }

        // The list editor asks for its focused object to be opened (double click, Enter).
        protected override void OnActivated() {
            base.OnActivated();
            View.Editor.ProcessSelectedItem += Editor_ProcessSelectedItem;
        }
        protected override void OnDeactivated() {
            if (View != null) View.Editor.ProcessSelectedItem -= Editor_ProcessSelectedItem;
            base.OnDeactivated();
        }
        private void Editor_ProcessSelectedItem(object sender, EventArgs e) {
            if (ProcessCurrentObjectAction.Active && ProcessCurrentObjectAction.Enabled) ProcessCurrentObjectAction.DoExecute();
        }


        protected virtual void ProcessCurrentObject(SimpleActionExecuteEventArgs e) {
            CustomProcessListViewSelectedItemEventArgs args = new CustomProcessListViewSelectedItemEventArgs(e);
            if (CustomProcessSelectedItem != null) CustomProcessSelectedItem(this, args);
            if (args.Handled || View.CurrentObject == null) return;
            IObjectSpace objectSpace = View.IsRoot ? Application.CreateObjectSpace() : ObjectSpace;
            object obj = objectSpace.GetObject(View.CurrentObject);
            e.ShowViewParameters.CreatedView = Application.CreateDetailView(objectSpace, obj, View);
            // From a nested list in its master's object space, Cancel undoes what was done in the view's window (and those it opened) since it opened.
            if (!View.IsRoot && View.HasMaster) {
                e.ShowViewParameters.CreatedView.NestedList = View;
                e.ShowViewParameters.CreatedView.TakeUndoState();
            }
            // From a list in a space of its own (no master), a root view: Cancel drops the unsaved changes and reads the list again.
            else if (!View.IsRoot) e.ShowViewParameters.CreatedView.CancelChanges = () => objectSpace.Refresh();
            if (CustomizeShowViewParameters != null) CustomizeShowViewParameters(this, new CustomizeShowViewParametersEventArgs(e.ShowViewParameters));
        }
    }

    public class CustomProcessListViewSelectedItemEventArgs : EventArgs {
        public CustomProcessListViewSelectedItemEventArgs(SimpleActionExecuteEventArgs innerArgs) {
            InnerArgs = innerArgs;
        }
        public SimpleActionExecuteEventArgs InnerArgs { get; private set; }
        public bool Handled { get; set; }
    }
}
