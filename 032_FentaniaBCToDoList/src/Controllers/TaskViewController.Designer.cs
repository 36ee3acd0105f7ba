using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using System.ComponentModel;

namespace Fentania.BC.ToDoList.Controllers
{
    public partial class TaskViewController
    {
        private IContainer components = null;
        public SimpleAction executeTaskAction;
        public SimpleAction succeededTaskAction;
        public SimpleAction LockForOtherUsers;
        public SimpleAction Unassign;
        private PopupWindowShowAction ChooseExecutor;

        private Fentania.Actions.CheckAction AnchorUser;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.executeTaskAction = new DevExpress.ExpressApp.Actions.SimpleAction(this.components);
            this.succeededTaskAction = new DevExpress.ExpressApp.Actions.SimpleAction(this.components);
            this.LockForOtherUsers = new DevExpress.ExpressApp.Actions.SimpleAction(this.components);
            this.Unassign = new DevExpress.ExpressApp.Actions.SimpleAction(this.components);
            this.ChooseExecutor = new DevExpress.ExpressApp.Actions.PopupWindowShowAction(this.components);
            this.AnchorUser = new Fentania.Actions.CheckAction(this.components);
            // 
            // executeTaskAction
            // 
            this.executeTaskAction.Caption = "Execute Task";
            this.executeTaskAction.Category = "View";
            this.executeTaskAction.ConfirmationMessage = null;
            this.executeTaskAction.Id = "ExecuteWorkflowTask";
            this.executeTaskAction.ImageName = "Action_SimpleAction";
            this.executeTaskAction.SelectionDependencyType = DevExpress.ExpressApp.Actions.SelectionDependencyType.RequireSingleObject;
            this.executeTaskAction.Shortcut = null;
            this.executeTaskAction.Tag = null;
            this.executeTaskAction.TargetObjectsCriteria = "State == 'InProcess' AND ExecutorType != 'System'";
            this.executeTaskAction.TargetObjectType = typeof(Fentania.BC.ToDoList.DC.DCWorkflowTask);
            this.executeTaskAction.TargetViewId = null;
            this.executeTaskAction.ToolTip = null;
            this.executeTaskAction.TypeOfView = null;
            // 
            // succeededTaskAction
            // 
            this.succeededTaskAction.Caption = "Succeeded Task";
            this.succeededTaskAction.Category = "View";
            this.succeededTaskAction.ConfirmationMessage = "Are you sure?";
            this.succeededTaskAction.Id = "SucceededTask";
            this.succeededTaskAction.ImageName = "Succeeded";
            this.succeededTaskAction.SelectionDependencyType = DevExpress.ExpressApp.Actions.SelectionDependencyType.RequireMultipleObjects;
            this.succeededTaskAction.Shortcut = null;
            this.succeededTaskAction.Tag = null;
            this.succeededTaskAction.TargetObjectsCriteria = "State == 'InProcess' AND IsRequired == true";
            this.succeededTaskAction.TargetViewId = null;
            this.succeededTaskAction.ToolTip = null;
            this.succeededTaskAction.TypeOfView = null;
            this.succeededTaskAction.Execute += new DevExpress.ExpressApp.Actions.SimpleActionExecuteEventHandler(this.SucceededTaskActionExecute);
            // 
            // LockForOtherUsers
            // 
            this.LockForOtherUsers.Caption = "Lock For Other Users";
            this.LockForOtherUsers.Category = "Actions";
            this.LockForOtherUsers.ConfirmationMessage = null;
            this.LockForOtherUsers.Id = "LockForOtherUsers";
            this.LockForOtherUsers.ImageName = "Action_Lock";
            this.LockForOtherUsers.SelectionDependencyType = DevExpress.ExpressApp.Actions.SelectionDependencyType.RequireMultipleObjects;
            this.LockForOtherUsers.Shortcut = null;
            this.LockForOtherUsers.Tag = null;
            this.LockForOtherUsers.TargetObjectsCriteria = null;
            this.LockForOtherUsers.TargetViewId = null;
            this.LockForOtherUsers.ToolTip = null;
            this.LockForOtherUsers.TypeOfView = null;
            this.LockForOtherUsers.Execute += new DevExpress.ExpressApp.Actions.SimpleActionExecuteEventHandler(this.LockForOtherUsersExecute);
            // 
            // Unassign
            // 
            this.Unassign.Caption = "Unassign";
            this.Unassign.Category = "Actions";
            this.Unassign.ConfirmationMessage = null;
            this.Unassign.Id = "Unassign";
            this.Unassign.ImageName = null;
            this.Unassign.SelectionDependencyType = DevExpress.ExpressApp.Actions.SelectionDependencyType.RequireMultipleObjects;
            this.Unassign.Shortcut = null;
            this.Unassign.Tag = null;
            this.Unassign.TargetObjectsCriteria = null;
            this.Unassign.TargetViewId = null;
            this.Unassign.ToolTip = null;
            this.Unassign.TypeOfView = null;
            this.Unassign.Execute += new DevExpress.ExpressApp.Actions.SimpleActionExecuteEventHandler(this.UnassignExecute);
            // 
            // ChooseExecutor
            // 
            this.ChooseExecutor.AcceptButtonCaption = null;
            this.ChooseExecutor.CancelButtonCaption = null;
            this.ChooseExecutor.Caption = "Choose Executor";
            this.ChooseExecutor.Category = "View";
            this.ChooseExecutor.ConfirmationMessage = null;
            this.ChooseExecutor.Id = "ChooseExecutor";
            this.ChooseExecutor.ImageName = null;
            this.ChooseExecutor.SelectionDependencyType = DevExpress.ExpressApp.Actions.SelectionDependencyType.RequireMultipleObjects;
            this.ChooseExecutor.Shortcut = null;
            this.ChooseExecutor.Tag = null;
            this.ChooseExecutor.TargetObjectsCriteria = null;
            this.ChooseExecutor.TargetViewId = null;
            this.ChooseExecutor.ToolTip = null;
            this.ChooseExecutor.TypeOfView = null;
            this.ChooseExecutor.CustomizePopupWindowParams += new DevExpress.ExpressApp.Actions.CustomizePopupWindowParamsEventHandler(this.ChooseExecutorCustomizePopupWindowParams);
            this.ChooseExecutor.Execute += new DevExpress.ExpressApp.Actions.PopupWindowShowActionExecuteEventHandler(this.ChooseExecutorExecute);
            // 
            // AnchorUser
            // 
            this.AnchorUser.Caption = "Anchor User";
            this.AnchorUser.Category = "View";
            this.AnchorUser.Checked = false;
            this.AnchorUser.ConfirmationMessage = null;
            this.AnchorUser.Id = "AnchorUser";
            this.AnchorUser.ImageName = "Action_Anchor";
            this.AnchorUser.PaintStyle = DevExpress.ExpressApp.Templates.ActionItemPaintStyle.Image;
            this.AnchorUser.SelectionDependencyType = DevExpress.ExpressApp.Actions.SelectionDependencyType.RequireSingleObject;
            this.AnchorUser.Shortcut = null;
            this.AnchorUser.Tag = null;
            this.AnchorUser.TargetObjectsCriteria = null;
            this.AnchorUser.TargetViewId = null;
            this.AnchorUser.ToolTip = null;
            this.AnchorUser.TypeOfView = null;
            this.AnchorUser.Execute += new DevExpress.ExpressApp.Actions.SimpleActionExecuteEventHandler(this.AnchorUserExecute);
            // 
            // TaskViewController
            // 
            this.TargetObjectType = typeof(Fentania.BC.ToDoList.DC.DCWorkflowTask);
            this.TypeOfView = typeof(DevExpress.ExpressApp.View);
        }
        #endregion
    }
}
