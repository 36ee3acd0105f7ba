// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Editors;
using DevExpress.Persistent.Base;

namespace DevExpress.ExpressApp.SystemModule {
    // Deletes the selected objects; Deleting handlers may change the list first. A root view commits
    // the deletion at once (one that works in its master's object space keeps it for the master's Save, whose
    // Cancel undoes it); when the commit fails (e.g. a broken Delete rule), the view's objects are read again.
    // A detail view whose object was deleted then closes, as Save and Close closes it, once the Executed handlers
    // have run (one of them may have closed it already). Not offered in a detail view of an object that is not
    // stored (e.g. a settings window): there is nothing to delete; a list of such objects keeps it.
    public class DeleteObjectsViewController : ViewController {
        private View deletedView;

        public DeleteObjectsViewController() {
            DeleteAction = new SimpleAction(this, "Delete", PredefinedCategory.Edit);
            DeleteAction.SelectionDependencyType = SelectionDependencyType.RequireMultipleObjects;
            DeleteAction.Execute += (sender, e) => Delete(e);
            DeleteAction.ExecuteCompleted += delegate {
                if (deletedView != null && !deletedView.IsDisposed) deletedView.Close();
                deletedView = null;
            };
        }
        public event EventHandler<DeletingEventArgs> Deleting;

        protected override void OnViewChanged() {
            base.OnViewChanged();
            DeleteAction.Active["PersistentDetailView"] = !(View is DetailView && View.ObjectTypeInfo != null && !View.ObjectTypeInfo.IsPersistent);
            // In a secured object space, only where the user may delete the view's type (a detail view's object).
            DeleteAction.Active["CanDelete"] = View.ObjectTypeInfo == null || !Xpo.XPObjectSpace.IsSecured(ObjectSpace) || DataManipulationRight.CanDelete(View.ObjectTypeInfo.Type, View is DetailView ? View.CurrentObject : null, null, ObjectSpace);
        }

        // Enabled while the view allows deleting (not in the nested list of a view that is not editable).
        protected override void OnActivated() {
            base.OnActivated();
            DeleteAction.Enabled["AllowDelete"] = View.AllowDelete;
            View.AllowDelete.ResultValueChanged += View_AllowDeleteChanged;
        }
        protected override void OnDeactivated() {
            View.AllowDelete.ResultValueChanged -= View_AllowDeleteChanged;
            base.OnDeactivated();
        }
        private void View_AllowDeleteChanged(object sender, Utils.BoolValueChangedEventArgs e) {
            DeleteAction.Enabled["AllowDelete"] = e.NewValue;
        }

        public SimpleAction DeleteAction { get; private set; }

        protected virtual void Delete(SimpleActionExecuteEventArgs args) {
            DeletingEventArgs deletingArgs = new DeletingEventArgs(new ArrayList(args.SelectedObjects));
            if (Deleting != null) Deleting(this, deletingArgs);
            // A refused delete (an object's deleting logic throws) leaves nothing of it: what it changed or deleted is read again.
            List<object> touched = new List<object>();
            EventHandler<ObjectChangedEventArgs> changed = (sender, e) => touched.Add(e.Object);
            EventHandler<ObjectsManipulatingEventArgs> deleted = (sender, e) => touched.AddRange(e.Objects.Cast<object>());
            ObjectSpace.ObjectChanged += changed;
            ObjectSpace.ObjectDeleted += deleted;
            try {
                foreach (object obj in deletingArgs.Objects) ObjectSpace.Delete(obj);
            }
            catch {
                foreach (object obj in touched.Concat(deletingArgs.Objects.Cast<object>().Where(ObjectSpace.IsDeletedObject)).Distinct().ToList()) ObjectSpace.ReloadObject(obj);
                throw;
            }
            finally {
                ObjectSpace.ObjectChanged -= changed;
                ObjectSpace.ObjectDeleted -= deleted;
            }
            if (!View.IsRoot) return;
            try {
                if (!View.InMasterObjectSpace) ObjectSpace.CommitChanges();
            }
            catch {
                ObjectSpace.Refresh();
                throw;
            }
            deletedView = View is DetailView && deletingArgs.Objects.Contains(View.CurrentObject) ? View : null;
        }
    }
}
