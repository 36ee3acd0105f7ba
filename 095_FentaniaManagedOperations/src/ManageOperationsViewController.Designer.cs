namespace Fentania.ManagedOperations
{
    partial class ManageOperationsViewController
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.ExpressApp.Actions.SimpleAction SuspendAction;
        private DevExpress.ExpressApp.Actions.SimpleAction ResumeAction;
        private DevExpress.ExpressApp.Actions.SimpleAction CancelAction;
        private DevExpress.ExpressApp.Actions.SimpleAction TimeExpiredAction;
        private DevExpress.ExpressApp.Actions.SingleChoiceAction ManagedOperationZoneAction;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.SuspendAction = new DevExpress.ExpressApp.Actions.SimpleAction(this.components);
            this.ResumeAction = new DevExpress.ExpressApp.Actions.SimpleAction(this.components);
            this.CancelAction = new DevExpress.ExpressApp.Actions.SimpleAction(this.components);
            this.TimeExpiredAction = new DevExpress.ExpressApp.Actions.SimpleAction(this.components);
            this.ManagedOperationZoneAction = new DevExpress.ExpressApp.Actions.SingleChoiceAction(this.components);
            // 
            // SuspendAction
            // 
            this.SuspendAction.Caption = "Suspend";
            this.SuspendAction.Category = "RecordEdit";
            this.SuspendAction.ConfirmationMessage = "Operation(s) will be suspended. Are you sure?";
            this.SuspendAction.Id = "SuspendManagedOperation";
            this.SuspendAction.ImageName = "MenuBar_Pause";
            this.SuspendAction.SelectionDependencyType = DevExpress.ExpressApp.Actions.SelectionDependencyType.RequireMultipleObjects;
            this.SuspendAction.Shortcut = null;
            this.SuspendAction.Tag = null;
            this.SuspendAction.TargetObjectsCriteria = "Status = \'Running\'";
            this.SuspendAction.TargetViewId = null;
            this.SuspendAction.ToolTip = null;
            this.SuspendAction.TypeOfView = null;
            this.SuspendAction.Execute += new DevExpress.ExpressApp.Actions.SimpleActionExecuteEventHandler(this.SuspendAction_Execute);
            // 
            // ResumeAction
            // 
            this.ResumeAction.Caption = "Resume";
            this.ResumeAction.Category = "RecordEdit";
            this.ResumeAction.ConfirmationMessage = null;
            this.ResumeAction.Id = "ResumeManagedOperation";
            this.ResumeAction.ImageName = "MenuBar_Play";
            this.ResumeAction.SelectionDependencyType = DevExpress.ExpressApp.Actions.SelectionDependencyType.RequireMultipleObjects;
            this.ResumeAction.Shortcut = null;
            this.ResumeAction.Tag = null;
            this.ResumeAction.TargetObjectsCriteria = "Status == \'Suspended\' or Status == \'Created\'";
            this.ResumeAction.TargetViewId = null;
            this.ResumeAction.ToolTip = null;
            this.ResumeAction.TypeOfView = null;
            this.ResumeAction.Execute += new DevExpress.ExpressApp.Actions.SimpleActionExecuteEventHandler(this.ResumeAction_Execute);
            // 
            // CancelAction
            // 
            this.CancelAction.Caption = "Cancel";
            this.CancelAction.Category = "RecordEdit";
            this.CancelAction.ConfirmationMessage = "Operation(s) will be canceled. Are you sure?";
            this.CancelAction.Id = "CancelManagedOperation";
            this.CancelAction.ImageName = "MenuBar_Stop";
            this.CancelAction.SelectionDependencyType = DevExpress.ExpressApp.Actions.SelectionDependencyType.RequireMultipleObjects;
            this.CancelAction.Shortcut = null;
            this.CancelAction.Tag = null;
            this.CancelAction.TargetObjectsCriteria = "Status == \'Created\' or Status == \'Running\' or Status == \'Suspended\'";
            this.CancelAction.TargetViewId = null;
            this.CancelAction.ToolTip = null;
            this.CancelAction.TypeOfView = null;
            this.CancelAction.Execute += new DevExpress.ExpressApp.Actions.SimpleActionExecuteEventHandler(this.CancelAction_Execute);
            // 
            // TimeExpiredAction
            // 
            this.TimeExpiredAction.Caption = "TimeExpired";
            this.TimeExpiredAction.Category = "RecordEdit";
            this.TimeExpiredAction.ConfirmationMessage = null;
            this.TimeExpiredAction.Id = "TimeExpiredAction";
            this.TimeExpiredAction.ImageName = "MenuBar_StopTimeout";
            this.TimeExpiredAction.Shortcut = null;
            this.TimeExpiredAction.Tag = null;
            this.TimeExpiredAction.TargetViewId = null;
            this.TimeExpiredAction.TargetViewType = DevExpress.ExpressApp.ViewType.ListView;
            this.TimeExpiredAction.ToolTip = null;
            this.TimeExpiredAction.TypeOfView = typeof(DevExpress.ExpressApp.ListView);
            this.TimeExpiredAction.Execute += new DevExpress.ExpressApp.Actions.SimpleActionExecuteEventHandler(this.TimeExpiredAction_Execute);
            // 
            // ManagedOperationZoneAction
            // 
            this.ManagedOperationZoneAction.Caption = "Zone";
            this.ManagedOperationZoneAction.Category = "View";
            this.ManagedOperationZoneAction.ConfirmationMessage = null;
            this.ManagedOperationZoneAction.Id = "ManagedOperationZone";
            this.ManagedOperationZoneAction.ImageName = null;
            this.ManagedOperationZoneAction.Shortcut = null;
            this.ManagedOperationZoneAction.Tag = null;
            this.ManagedOperationZoneAction.TargetObjectsCriteria = null;
            this.ManagedOperationZoneAction.TargetViewId = null;
            this.ManagedOperationZoneAction.TargetViewType = DevExpress.ExpressApp.ViewType.ListView;
            this.ManagedOperationZoneAction.ToolTip = "Operation execution zone";
            this.ManagedOperationZoneAction.TypeOfView = typeof(DevExpress.ExpressApp.ListView);
            this.ManagedOperationZoneAction.Execute += new DevExpress.ExpressApp.Actions.SingleChoiceActionExecuteEventHandler(this.ArragementChoice_Execute);
            // 
            // ManageOperationsViewController
            // 
            this.TargetObjectType = typeof(Fentania.ManagedOperations.ManagedOperationStorage);
            this.TargetViewNesting = DevExpress.ExpressApp.Nesting.Root;
        }

        #endregion
    }
}
