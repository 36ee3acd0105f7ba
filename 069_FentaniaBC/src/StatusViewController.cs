/*
 * View controller for views of IStatusSupport objects. Its single-choice action lists every
 * StatusTypes value; it sets the chosen status on the selected objects, commits, and refreshes the
 * view. After activation, selection, current-object, change and save events all re-run
 * UpdateActionState, which disables items and locks editing and deletion according to the statuses
 * involved. With MoveToArchiveOnDelete, deleting a non-archived object archives it instead.
 * OnDeactivated removes the handlers and the keys it set on other controllers' actions.
 */
namespace Fentania.BC
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using DevExpress.ExpressApp;
    using DevExpress.ExpressApp.Actions;
    using DevExpress.ExpressApp.SystemModule;
    using DevExpress.ExpressApp.Utils;

    public class StatusViewController : ViewController
    {
        /// <summary>
        /// BoolList keys for item enabling and delete enabling; OnDeactivated removes both so no
        /// block outlives the view.
        /// </summary>
        protected const string SelectObjectsKeyName = "Not select objects with this status";

        protected const string DeleteDraftArchiveKeyName = "Delete draft/archive status";

        private System.ComponentModel.IContainer components;

        private SingleChoiceAction changeStatusAction;

        /// <summary>
        /// Read only in OnActivated, so it must be set before activation to take effect.
        /// </summary>
        public bool MoveToArchiveOnDelete
        {
            get;
            set;
        }

        /// <summary>
        /// Each enum value becomes an item with its caption from EnumDescriptor and the value in
        /// Data; Draft, for example, gets the image name "Status_Draft".
        /// </summary>
        public StatusViewController()
            : base()
        {
            InitializeComponent();
            RegisterActions(components);
            // Restricts activation to views whose objects implement IStatusSupport.
            TargetObjectType = typeof(IStatusSupport);

            EnumDescriptor enumDescriptor = new EnumDescriptor(typeof(StatusTypes));
            this.ChangeStatusAction.Items.AddRange(
                enumDescriptor.Values.OfType<StatusTypes>()
                    .Select(value => new ChoiceActionItem(enumDescriptor.GetCaption(value), value)
                    {
                        ImageName = string.Format("Status_{0}", value)
                    })
                    .ToArray()
                );
        }

        protected override void OnActivated()
        {
            base.OnActivated();

            if (View is DetailView)
            {
                // Object-level events matter only for the single object of a detail view; list
                // views react to selection only.
                View.CurrentObjectChanged += View_CurrentObjectChanged;
                ObjectSpace.ObjectChanged += ObjectSpace_ObjectChanged;
                ObjectSpace.ObjectSaved += ObjectSpace_ObjectSaved;
            }
            View.SelectionChanged += View_SelectionChanged;

            var deleteController = Frame.GetController<DeleteObjectsViewController>();

            if (deleteController != null && MoveToArchiveOnDelete)
            {
                deleteController.Deleting += deleteController_Deleting;

                // In a detail view the archived object stays, so DeleteAction_Executed closes the
                // view instead.
                if (View is DetailView)
                    deleteController.DeleteAction.Executed += DeleteAction_Executed;
            }

            UpdateActionState();
        }

        private void DeleteAction_Executed(object sender, ActionBaseEventArgs e)
        {
            var typedObject = View.CurrentObject as IStatusSupport;

            if (typedObject != null && typedObject.CurrentStatus == StatusTypes.Archive)
            {
                View.Close();
            }
        }

        /// <summary>
        /// ToArray snapshots the objects before the loop removes them from e.Objects. Example:
        /// deleting a Draft and an Archive object archives the Draft one and keeps it, while the
        /// already archived one is really deleted.
        /// </summary>
        private void deleteController_Deleting(object sender, DeletingEventArgs e)
        {
            foreach (IStatusSupport statusSupport in e.Objects.OfType<IStatusSupport>().ToArray().Where(statusSupport => statusSupport.CurrentStatus != StatusTypes.Archive))
            {
                statusSupport.CurrentStatus = StatusTypes.Archive;
                e.Objects.Remove(statusSupport);
            }
        }

        private void View_SelectionChanged(object sender, EventArgs e)
        {
            UpdateActionState();
        }

        private void ObjectSpace_ObjectSaved(object sender, ObjectManipulatingEventArgs e)
        {
            if (View != null && View.CurrentObject != null)
            {
                // Only changes to the displayed object affect action state.
                if (e.Object == View.CurrentObject)
                {
                    UpdateActionState();
                }
            }
        }

        private void  ObjectSpace_ObjectChanged(object sender, ObjectChangedEventArgs e)
        {
            if (View != null && View.CurrentObject != null)
            {
                if (e.Object == View.CurrentObject)
                {
                    UpdateActionState();
                }
            }
        }

        private void View_CurrentObjectChanged(object sender, EventArgs e)
        {
            UpdateActionState();
        }

        private void changeStatusAction_Execute(object sender, SingleChoiceActionExecuteEventArgs e)
        {
            // Data holds the StatusTypes value stored when the items were built in the
            // constructor.
            ChangeStatus(e.SelectedObjects.Cast<IStatusSupport>(), (StatusTypes)e.SelectedChoiceActionItem.Data);
        }

        /// <summary>
        /// Commits immediately, then lets subclasses clear selection, and resets a list view's
        /// collection so it reloads with the new statuses.
        /// </summary>
        protected virtual void ChangeStatus(IEnumerable<IStatusSupport> objs, StatusTypes status)
        {
            objs.ToList().ForEach(obj => obj.CurrentStatus = status);

            ObjectSpace.CommitChanges();

            ClearSelectedObjects();

            var listView = View as ListView;
            if (listView != null && listView.CollectionSource != null) listView.CollectionSource.ResetCollection();
            UpdateActionState();
        }

        protected virtual void ClearSelectedObjects()
        {
        }

        [Obsolete("Use UpdateActionState()")]
        public void Refresh()
        {
            UpdateActionState();
        }

        protected virtual void UpdateActionState()
        {
            // BeginUpdate/EndUpdate batch all item changes, and the finally block ends the update
            // even if a step throws.
            ChangeStatusAction.BeginUpdate();

            try
            {
                (ChangeStatusAction.Items.ToList()).ForEach(a =>
                {
                    // An item is disabled when any selected object already has that status; with a
                    // Draft and a Published object selected, both those items are disabled.
                    SetItemEnabled(a.Enabled, (StatusTypes)a.Data);
                });

                var obj = View.CurrentObject as IStatusSupport;
                if (obj != null)
                {
                    if (View is DetailView)
                    {
                        // Detail views allow editing only in Draft and deleting anything except
                        // Published; list views drop these keys so detail restrictions do not
                        // linger.
                        View.AllowEdit["Current Status is Draft"] = obj.CurrentStatus == StatusTypes.Draft;
                        View.AllowDelete["Current Status is Published"] = (obj.CurrentStatus != StatusTypes.Published);
                    }
                    else
                    {
                        View.AllowEdit.RemoveItem("Current Status is Draft");
                        View.AllowDelete.RemoveItem("Current Status is Published");
                    }

                    // An unsaved new object cannot change status.
                    ChangeStatusAction.Enabled["Is not new object"] = !ObjectSpace.IsNewObject(obj);
                        
                    // Preselects the first status different from the current one, if that item is
                    // active and enabled.
                    var item = ChangeStatusAction.Items.FirstOrDefault(a => obj.CurrentStatus != (StatusTypes)a.Data);
                    if (item != null && (bool)item.Active && (bool)item.Enabled)
                    {
                        ChangeStatusAction.SelectedItem = item;
                    }
                }

                var deleteController = Frame.GetController<DeleteObjectsViewController>();
                if (deleteController != null)
                {
                    // Deletion is disabled while any selected object is Published.
                    var status = View.SelectedObjects.Cast<IStatusSupport>().FirstOrDefault(a => a.CurrentStatus == StatusTypes.Published);
                    deleteController.DeleteAction.Enabled[DeleteDraftArchiveKeyName] = status == null;
                }
            }
            finally
            {
                ChangeStatusAction.EndUpdate();
            }
        }

        protected void SetItemEnabled(BoolList enabled, StatusTypes status)
        {
            if (View == null)
            {
                return;
            }

            var obj = View.SelectedObjects.Cast<IStatusSupport>().FirstOrDefault(a => a.CurrentStatus == status);
            enabled[SelectObjectsKeyName] = obj == null;
        }

        public SingleChoiceAction ChangeStatusAction
        {
            get
            {
                return this.changeStatusAction;
            }
        }

        protected override void OnDeactivated()
        {
            View.CurrentObjectChanged -= View_CurrentObjectChanged;
            ObjectSpace.ObjectChanged -= ObjectSpace_ObjectChanged;
            ObjectSpace.ObjectSaved -= ObjectSpace_ObjectSaved;
            View.SelectionChanged -= View_SelectionChanged;

            foreach (var chActionItem in this.ChangeStatusAction.Items)
                chActionItem.Enabled.RemoveItem(SelectObjectsKeyName);

            var deleteController = Frame.GetController<DeleteObjectsViewController>();
            if (deleteController != null)
            {
                deleteController.DeleteAction.Enabled.RemoveItem(DeleteDraftArchiveKeyName);
                deleteController.Deleting -= deleteController_Deleting;

                deleteController.DeleteAction.Executed -= DeleteAction_Executed;
            }

            base.OnDeactivated();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// The action is created in the components container, so Dispose releases it; the user
        /// confirms before it runs.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.changeStatusAction = new DevExpress.ExpressApp.Actions.SingleChoiceAction(this.components);
            // 
            // changeStatusAction
            // 
            this.changeStatusAction.Caption = "Status";
            this.changeStatusAction.Category = "RecordEdit";
            this.changeStatusAction.ConfirmationMessage = "Status will be changed for selected objects. Are you sure?";
            this.changeStatusAction.Id = "ChangeStatusAction";
            this.changeStatusAction.ImageName = null;
            this.changeStatusAction.ItemType = DevExpress.ExpressApp.Actions.SingleChoiceActionItemType.ItemIsOperation;
            this.changeStatusAction.SelectionDependencyType = DevExpress.ExpressApp.Actions.SelectionDependencyType.RequireMultipleObjects;
            this.changeStatusAction.Shortcut = null;
            this.changeStatusAction.ShowItemsOnClick = true;
            this.changeStatusAction.Tag = null;
            this.changeStatusAction.TargetObjectsCriteria = null;
            this.changeStatusAction.TargetViewId = null;
            this.changeStatusAction.ToolTip = "Set status for selected objects";
            this.changeStatusAction.TypeOfView = typeof(DevExpress.ExpressApp.View);
            this.changeStatusAction.Execute += new DevExpress.ExpressApp.Actions.SingleChoiceActionExecuteEventHandler(this.changeStatusAction_Execute);
        }
    }
}
