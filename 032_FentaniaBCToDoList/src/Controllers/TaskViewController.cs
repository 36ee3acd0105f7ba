/*
 * Drives the actions on workflow task views and keeps them in step with the selected task.
 * Activation watches the current object to sync the Anchor User check, enables context-menu items
 * per task and switches off the link controller, and deactivation undoes each of these. Running a
 * task stamps its start, anchors group tasks, hands off to the task's executor and refreshes when
 * that executor finalizes. The other actions change every selected task and commit once.
 */
using System;
using System.Linq;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using Fentania.BC.ToDoList;
using DevExpress.ExpressApp.Templates;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Layout;
using DevExpress.ExpressApp.Xpo;
using Fentania.BC.ToDoList.DC;
using DevExpress.ExpressApp.Model;
using DevExpress.Xpo;
using DevExpress.ExpressApp.Security;
using DevExpress.ExpressApp.Updating;
using DevExpress.Xpo.DB;
using Fentania;
using Fentania.ActionExecutor;
using DevExpress.ExpressApp.Utils;
using DevExpress.Persistent.Base;
using Fentania.Actions;

namespace Fentania.BC.ToDoList.Controllers
{ 
    public partial class TaskViewController : ActionExecutorViewController
    {
        public TaskViewController()
        {
            InitializeComponent();
            // InitializeComponent must run first because it creates the components container and
            // the actions that RegisterActions receives; before that call, components is null.
            RegisterActions(components);
        }
        protected override void OnActivated()
        {
            base.OnActivated();
            // Subscribed here and removed in OnDeactivated, so the Anchor User check follows each
            // newly selected task.
            if (View != null) View.CurrentObjectChanged += ListViewCurrentObjectChanged;
            if (ListView != null)
            {
                if (ListView.Editor.ContextMenuTemplate != null)
                {
                    ListView.Editor.ContextMenuTemplate.BoundItemCreating += ContextMenuTemplateBoundItemCreating;
                }
                LinkUnlinkController linkController = Frame.GetController<LinkUnlinkController>();
                if (linkController != null)
                {
                    // A false item under the key "DX bug" keeps the link controller off while this
                    // controller is active; OnDeactivated removes the same key.
                    linkController.Active["DX bug"] = false;
                }
            }
        }
        private void ListViewCurrentObjectChanged(object sender, EventArgs e)
        {
            if (View != null && View.CurrentObject != null)
            {
                // Checked means the task has an anchor executor set.
                AnchorUser.Checked = ((DCWorkflowTask)View.CurrentObject).AnchorExecutor != null;
            }
        }
        protected override void OnDeactivated()
        {
            if (View != null) View.CurrentObjectChanged -= ListViewCurrentObjectChanged;
            if (ListView != null)
            {
                if (ListView.Editor.ContextMenuTemplate != null)
                {
                    ListView.Editor.ContextMenuTemplate.BoundItemCreating -= ContextMenuTemplateBoundItemCreating;
                }
                LinkUnlinkController linkController = Frame.GetController<LinkUnlinkController>();
                if (linkController != null)
                {
                    linkController.Active.RemoveItem("DX bug");
                }
            }
            base.OnDeactivated();
        }

        /// <summary>
        /// Sets Enabled for each task row as its menu item is built; other rows keep the default.
        /// Example: an InProcess task with IsRequired false gets Succeeded enabled, and a Created
        /// task gets both actions disabled.
        /// </summary>
        private void ContextMenuTemplateBoundItemCreating(object sender, BoundItemCreatingEventArgs e)
        {
            DCWorkflowTask task = e.Object as DCWorkflowTask;
            if (task == null) return;

            if (e.Action == succeededTaskAction)
                e.Enabled = task.State == WorkflowTaskStates.InProcess && !task.IsRequired;

            if (e.Action == executeTaskAction)
                e.Enabled = task.State == WorkflowTaskStates.InProcess;
        }

        protected ListView ListView
        {
            get { return View as ListView; }
        }
        public override void DoExecute(object sender, SimpleActionExecuteEventArgs e)
        {
            DCWorkflowTask task = View.CurrentObject as DCWorkflowTask;
            if (task == null) return;
            // The start date is stamped and committed only on the first run; later runs keep it.
            if (task.RealStartDate == null)
            {
                task.RealStartDate = DateTime.Now;
                ObjectSpace.CommitChanges();
            }
            // A group-assigned task is anchored to the current participant, with both objects
            // taken through this object space before the commit.
            if (task.Executor is DCWorkflowGroupParticipant)
            {
                ObjectSpace.GetObject(task).AnchorExecutor = ObjectSpace.GetObject(ToDoListModule.CurrentParticipant);
                ObjectSpace.CommitChanges();
            }
            IActionExecutor actionExecutor = task.CreateActionExecutor();
            // Subscribing before Execute lets a Finalized raised during Execute still reach the
            // handler.
            actionExecutor.Finalized += ExecutorFinalized;
            actionExecutor.Execute(sender as SimpleAction, e);
        }
        /// <summary>
        /// Detaches itself so one executor triggers one refresh, and skips the refresh when the
        /// object space is gone.
        /// </summary>
        void ExecutorFinalized(object sender, EventArgs e)
        {
            ((IActionExecutor)sender).Finalized -= ExecutorFinalized;
            if (ObjectSpace != null)
            {
                ObjectSpace.Refresh();
            }
        }
        protected override SimpleAction GetActionCore()
        {
            return executeTaskAction;
        }
        /// <summary>
        /// Every selected task gets the same end time and the Succeeded state, then one commit and
        /// refresh cover the batch.
        /// </summary>
        public virtual void SucceededTaskActionExecute(object sender, SimpleActionExecuteEventArgs e)
        {
            foreach (DCWorkflowTask task in e.SelectedObjects.Cast<DCWorkflowTask>())
            {
                task.RealEndDate = DateTime.Now;
                task.State = WorkflowTaskStates.Succeeded;
            }
            ObjectSpace.CommitChanges();
            ObjectSpace.Refresh();
        }
        /// <summary>
        /// Assigns every selected task to the current participant, fetched into this object space,
        /// then commits once and refreshes.
        /// </summary>
        private void LockForOtherUsersExecute(object sender, SimpleActionExecuteEventArgs e)
        {
            foreach (DCWorkflowTask task in e.SelectedObjects.Cast<DCWorkflowTask>())
            {
                task.Executor = ObjectSpace.GetObject(ToDoListModule.CurrentParticipant);
            }
            ObjectSpace.CommitChanges();
            ObjectSpace.Refresh();
        }

        /// <summary>
        /// Puts each selected task back to its OriginalExecutor, with one commit and refresh for
        /// the batch.
        /// </summary>
        private void UnassignExecute(object sender, SimpleActionExecuteEventArgs e)
        {
            foreach(DCWorkflowTask task in e.SelectedObjects.Cast<DCWorkflowTask>())
            {
                task.Executor = task.OriginalExecutor;
            }
            ObjectSpace.CommitChanges();
            ObjectSpace.Refresh();
        }
        private void ChooseExecutorExecute(object sender, PopupWindowShowActionExecuteEventArgs e)
        {
            foreach (DCWorkflowTask task in e.SelectedObjects.OfType<DCWorkflowTask>())
            {
                // The chosen participant lives in the popup's own object space, so it is fetched
                // into this one before it is assigned.
                task.Executor = ObjectSpace.GetObject((DCWorkflowParticipant)e.PopupWindow.View.CurrentObject);
            }
            ObjectSpace.CommitChanges();
        }
        /// <summary>
        /// The participant list gets a fresh object space, and the accept button needs exactly one
        /// selected participant.
        /// </summary>
        private void ChooseExecutorCustomizePopupWindowParams(object sender, CustomizePopupWindowParamsEventArgs e)
        {
            IObjectSpace objectSpace = Application.CreateObjectSpace();
            e.DialogController = e.Application.CreateController<DialogController>();
            e.DialogController.AcceptAction.SelectionDependencyType = SelectionDependencyType.RequireSingleObject;
            Type workflowType = typeof(DCWorkflowParticipant);
            ListView listView = Application.CreateListView(objectSpace, workflowType, true);
            e.Context = TemplateContext.PopupWindow;
            e.View = listView;
        }
        private void AnchorUserExecute(object sender, SimpleActionExecuteEventArgs e)
        {
            bool checkedState = ((CheckAction)sender).Checked;
            DCWorkflowTask task = e.CurrentObject as DCWorkflowTask;
            if (task == null) return;
            // True clears the anchor and false sets it to the current participant. Example:
            // Checked true leads to AnchorExecutor null after the commit.
            if (checkedState)
                task.AnchorExecutor = null;
            else
                task.AnchorExecutor = ObjectSpace.GetObject(ToDoListModule.CurrentParticipant);

            ObjectSpace.CommitChanges();
        }
    }
}
