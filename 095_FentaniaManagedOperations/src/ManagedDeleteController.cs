/*
 * Replaces the standard XAF list-view delete with a managed operation when enough objects are
 * selected. OnViewChanged hooks the frame's DeleteObjectsViewController and ties this controller's
 * activity to that controller and to the ManagedDelete options in the application and view models.
 * On Deleting, the selected objects move into a private list and the event's list is emptied.
 * After the Delete action executes, a ManagedOperation deletes them one at a time in its own
 * object space while reporting progress, and the list view then drops them.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Utils;

using Fentania.ManagedOperations.Model;

namespace Fentania.ManagedOperations
{
    public class ManagedDeleteController : ViewController<ListView>
    {
        /// <summary>
        /// Keys into the Active boolean list: the controller is active only while every entry is
        /// true.
        /// </summary>
        const string XafDeleteControllerActive = "DeleteObjectsViewController is active";
        const string UseManagedDeleteInApp = "Managed delete option enable in application";
        const string UseManagedDeleteInView = "Managed delete option enable for view";
        DeleteObjectsViewController _deleteController;
        /// <summary>
        /// Minimum selection size for a managed delete, read from the view model.
        /// </summary>
        int _useAfterObjectsCount;
        /// <summary>
        /// Objects taken from the Deleting event and held until the Delete action's Executed
        /// handler uses them.
        /// </summary>
        List<object> _deleteObjects;
        protected override void OnViewChanged()
        {
            base.OnViewChanged();
            if (View == null)
                return;

            // Detaches from the previously hooked controller before looking up this frame's one,
            // so a view change leaves no duplicate handler.
            if (_deleteController != null)
                _deleteController.Active.Changed -= _deleteControllerActive_Changed;

            _deleteController = Frame.GetController<DeleteObjectsViewController>();
            IModelListViewManagedDelete modelViewManagedDelete = View.Model as IModelListViewManagedDelete;
            IModelManagedDeleteOptions modelApphManagedDelete = Application.Model.Options.GetNode("ManagedDelete") as IModelManagedDeleteOptions;

            // Without the standard controller or either model extension, the controller is
            // switched off under the "Error" key, which no later path clears.
            if (_deleteController == null || modelApphManagedDelete == null || modelViewManagedDelete == null)
            {
                Active["Error"] = false;
                return;
            }

            _deleteController.Active.Changed += _deleteControllerActive_Changed;

            // Mirrors the standard controller's current activity, and the Changed handler keeps it
            // in step afterward.
            Active[XafDeleteControllerActive] = _deleteController.Active;
            Active[UseManagedDeleteInApp] = modelApphManagedDelete.UseManagedDeleteInApp;
            Active[UseManagedDeleteInView] = modelViewManagedDelete.UseManagedDelete;
            // With a limit of 10, selections of 1 to 9 fall back to the normal delete.
            _useAfterObjectsCount = modelViewManagedDelete.ManagedDeleteObjectsLimit;
        }
        void _deleteControllerActive_Changed(object sender, EventArgs e)
        {
            if (_deleteController != null && _deleteController.Active != null)
            {
                Active[XafDeleteControllerActive] = _deleteController.Active;
            }            
        }
        protected override void OnActivated()
        {
            base.OnActivated();
            // Relies on OnViewChanged having set _deleteController, because the "Error" key keeps
            // the controller inactive otherwise.
            _deleteController.Deleting += _deleteController_Deleting;
        }
        protected override void OnDeactivated()
        {
            if (_deleteController != null)
                _deleteController.Deleting -= _deleteController_Deleting;

            base.OnDeactivated();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && _deleteController != null)
                _deleteController.Active.Changed -= _deleteControllerActive_Changed;
            base.Dispose(disposing);
        }
        void _deleteController_Deleting(object sender, DeletingEventArgs e)
        {
            // With a limit of 10, a selection of 3 returns here and is deleted normally, while a
            // selection of 12 is taken over. A limit of 0 or 1 takes over any non-empty selection.
            if (e.Objects == null || e.Objects.Count < 1 || e.Objects.Count < _useAfterObjectsCount)
                return;

            // Subscribes for a single run, since the Executed handler unsubscribes itself first.
            _deleteController.DeleteAction.Executed += _deleteControllerAction_Executed;
            _deleteObjects = new List<object>();
            _deleteObjects = e.Objects.OfType<object>().ToList();
            // Emptying the event's list leaves the standard controller nothing to delete.
            e.Objects.Clear();
        }
        void _deleteControllerAction_Executed(object sender, ActionBaseEventArgs e)
        {
            _deleteController.DeleteAction.Executed -= _deleteControllerAction_Executed;

            // The first non-null object sets the type used to create the object space for the
            // whole list.
            object aObject = _deleteObjects.FirstOrDefault(a => (a != null));
            if (aObject == null)
                return;

            var type = XafTypesInfo.Instance.FindTypeInfo(aObject.GetType()).Type;
            var deleteArgs = _deleteObjects;
            ListView cashedView = View;
            // BeginUpdate and EndUpdate bracket the refresh for editors that support batching, and
            // the finally block calls EndUpdate even if starting the operation throws.
            ISupportUpdate supUpdate = null;
            if (View != null)
                supUpdate = cashedView.Editor as ISupportUpdate;

            try
            {
                if (supUpdate != null)
                    supUpdate.BeginUpdate();

                // TotalStep equals the object count, matching the 1-based step numbers that
                // ManagedDeleteCore reports.
                var operation = new ManagedOperation(Application)
                {
                    ProcessCode = (operation_) =>
                    {
                        ManagedDeleteCore(deleteArgs, type, operation_);
                    },
                    TotalStep = deleteArgs.Count,
                    ZoneType = ManagedOperationZoneTypes.Local,
                    Name = e.Action.Caption
                };
                operation.Start();
                // Sets up the progress view through the action's ShowViewParameters after the
                // operation has started.
                InitShowViewParameters(e, operation);

                ObjectSpace.ReloadCollection(cashedView.CollectionSource);
                if (cashedView != null)
                {                    
                    // Each captured object is also removed from the collection source, so the list
                    // stops showing it even if the reload still returned it.
                    foreach (var item in deleteArgs)
                    {
                        cashedView.CollectionSource.Remove(item);
                    }
                    cashedView.Editor.Refresh();
                }
            }
            finally
            {
                if (supUpdate != null)
                    supUpdate.EndUpdate();
            }
        }
        /// <summary>
        /// Overridable hook for presenting the operation; the base version passes false to the
        /// helper's progress setup.
        /// </summary>
        protected virtual void InitShowViewParameters(ActionBaseEventArgs e, ManagedOperation operation)
        {
            var helper = SyncManagedOperationHelper.CreateHelper(operation);
            helper.InitShowViewParametersProgress(e.ShowViewParameters, false);
        }
        void ManagedDeleteCore(List<object> delArgs, Type type, IManagedOperation operation)
        {
            // The object space belongs to this method. Deletions are committed once after the
            // loop, and disposing the space drops them if a step throws first.
            using (IObjectSpace objectSpace = Application.CreateObjectSpace(type))
            {
                string massage = CaptionHelper.GetLocalizedText("Texts", "ManagedDeleteMessage");
                foreach (var item in delArgs)
                {
                    // Steps are 1-based: for 3 objects, the messages read "<text> 1/3", "<text>
                    // 2/3" and "<text> 3/3".
                    int i = delArgs.IndexOf(item) + 1;
                    operation.NextStep(string.Format("{0} {1}/{2}", massage, i, delArgs.Count), i, null, null, TraceMessageTypes.Info);
                    // GetObject maps the item into this object space, and an object it cannot find
                    // comes back null and is skipped.
                    object obj = objectSpace.GetObject(item);
                    if (obj != null)
                        objectSpace.Delete(obj);
                }
                objectSpace.CommitChanges();
            }
        }
    }
}
