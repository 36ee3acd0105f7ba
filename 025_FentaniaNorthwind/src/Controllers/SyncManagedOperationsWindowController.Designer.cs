namespace Fentania.Northwind.Controllers
{
    partial class SyncManagedOperationsWindowController
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.SyncLocalMarquee = new DevExpress.ExpressApp.Actions.SimpleAction(this.components);
            this.SyncLocalProgress = new DevExpress.ExpressApp.Actions.SimpleAction(this.components);
            this.SyncLocalDefault = new DevExpress.ExpressApp.Actions.SimpleAction(this.components);
            this.SyncGlobSub = new DevExpress.ExpressApp.Actions.SimpleAction(this.components);
            this.SyncGlobMarquee = new DevExpress.ExpressApp.Actions.SimpleAction(this.components);
            this.SyncGlobProgress = new DevExpress.ExpressApp.Actions.SimpleAction(this.components);
            this.SyncGlobDefault = new DevExpress.ExpressApp.Actions.SimpleAction(this.components);
            this.SyncLocalSub = new DevExpress.ExpressApp.Actions.SimpleAction(this.components);
            this.SyncGlobalEmpty = new DevExpress.ExpressApp.Actions.SimpleAction(this.components);
            this.SyncLocalEmpty = new DevExpress.ExpressApp.Actions.SimpleAction(this.components);
            this.SyncLocalSubWithExceptions = new DevExpress.ExpressApp.Actions.SimpleAction(this.components);
            this.SyncGlobalSubWithExceptions = new DevExpress.ExpressApp.Actions.SimpleAction(this.components);
            // 
            // SyncLocalMarquee
            // 
            this.SyncLocalMarquee.Caption = "SyncLocalMarquee";
            this.SyncLocalMarquee.Category = "SyncLocal";
            this.SyncLocalMarquee.ConfirmationMessage = null;
            this.SyncLocalMarquee.Id = "SyncLocalMarquee";
            this.SyncLocalMarquee.ImageName = null;
            this.SyncLocalMarquee.Shortcut = null;
            this.SyncLocalMarquee.Tag = null;
            this.SyncLocalMarquee.TargetObjectsCriteria = null;
            this.SyncLocalMarquee.TargetViewId = null;
            this.SyncLocalMarquee.ToolTip = null;
            this.SyncLocalMarquee.TypeOfView = null;
            this.SyncLocalMarquee.Execute += new DevExpress.ExpressApp.Actions.SimpleActionExecuteEventHandler(this.SyncMarquee_Execute);
            // 
            // SyncLocalProgress
            // 
            this.SyncLocalProgress.Caption = "SyncLocalProgress";
            this.SyncLocalProgress.Category = "SyncLocal";
            this.SyncLocalProgress.ConfirmationMessage = null;
            this.SyncLocalProgress.Id = "SyncLocalProgress";
            this.SyncLocalProgress.ImageName = null;
            this.SyncLocalProgress.Shortcut = null;
            this.SyncLocalProgress.Tag = null;
            this.SyncLocalProgress.TargetObjectsCriteria = null;
            this.SyncLocalProgress.TargetViewId = null;
            this.SyncLocalProgress.ToolTip = null;
            this.SyncLocalProgress.TypeOfView = null;
            this.SyncLocalProgress.Execute += new DevExpress.ExpressApp.Actions.SimpleActionExecuteEventHandler(this.SyncProgress_Execute);
            // 
            // SyncLocalDefault
            // 
            this.SyncLocalDefault.Caption = "SyncLocalDefault";
            this.SyncLocalDefault.Category = "SyncLocal";
            this.SyncLocalDefault.ConfirmationMessage = null;
            this.SyncLocalDefault.Id = "SyncLocalDefault";
            this.SyncLocalDefault.ImageName = null;
            this.SyncLocalDefault.Shortcut = null;
            this.SyncLocalDefault.Tag = null;
            this.SyncLocalDefault.TargetObjectsCriteria = null;
            this.SyncLocalDefault.TargetViewId = null;
            this.SyncLocalDefault.ToolTip = "Форма работает через OperationManager";
            this.SyncLocalDefault.TypeOfView = null;
            this.SyncLocalDefault.Execute += new DevExpress.ExpressApp.Actions.SimpleActionExecuteEventHandler(this.SyncDefault_Execute);
            // 
            // SyncGlobSub
            // 
            this.SyncGlobSub.Caption = "SyncGlobSub";
            this.SyncGlobSub.Category = "SyncGlobal";
            this.SyncGlobSub.ConfirmationMessage = null;
            this.SyncGlobSub.Id = "SyncGlobSub";
            this.SyncGlobSub.ImageName = null;
            this.SyncGlobSub.Shortcut = null;
            this.SyncGlobSub.Tag = null;
            this.SyncGlobSub.TargetObjectsCriteria = null;
            this.SyncGlobSub.TargetViewId = null;
            this.SyncGlobSub.ToolTip = null;
            this.SyncGlobSub.TypeOfView = null;
            this.SyncGlobSub.Execute += new DevExpress.ExpressApp.Actions.SimpleActionExecuteEventHandler(this.SyncSub_Execute);
            // 
            // SyncGlobMarquee
            // 
            this.SyncGlobMarquee.Caption = "SyncGlobMarquee";
            this.SyncGlobMarquee.Category = "SyncGlobal";
            this.SyncGlobMarquee.ConfirmationMessage = null;
            this.SyncGlobMarquee.Id = "SyncGlobMarquee";
            this.SyncGlobMarquee.ImageName = null;
            this.SyncGlobMarquee.Shortcut = null;
            this.SyncGlobMarquee.Tag = null;
            this.SyncGlobMarquee.TargetObjectsCriteria = null;
            this.SyncGlobMarquee.TargetViewId = null;
            this.SyncGlobMarquee.ToolTip = null;
            this.SyncGlobMarquee.TypeOfView = null;
            this.SyncGlobMarquee.Execute += new DevExpress.ExpressApp.Actions.SimpleActionExecuteEventHandler(this.SyncMarquee_Execute);
            // 
            // SyncGlobProgress
            // 
            this.SyncGlobProgress.Caption = "SyncGlobProgress";
            this.SyncGlobProgress.Category = "SyncGlobal";
            this.SyncGlobProgress.ConfirmationMessage = null;
            this.SyncGlobProgress.Id = "SyncGlobProgress";
            this.SyncGlobProgress.ImageName = null;
            this.SyncGlobProgress.Shortcut = null;
            this.SyncGlobProgress.Tag = null;
            this.SyncGlobProgress.TargetObjectsCriteria = null;
            this.SyncGlobProgress.TargetViewId = null;
            this.SyncGlobProgress.ToolTip = null;
            this.SyncGlobProgress.TypeOfView = null;
            this.SyncGlobProgress.Execute += new DevExpress.ExpressApp.Actions.SimpleActionExecuteEventHandler(this.SyncProgress_Execute);
            // 
            // SyncGlobDefault
            // 
            this.SyncGlobDefault.Caption = "SyncGlobDefault";
            this.SyncGlobDefault.Category = "SyncGlobal";
            this.SyncGlobDefault.ConfirmationMessage = null;
            this.SyncGlobDefault.Id = "SyncGlobDefault";
            this.SyncGlobDefault.ImageName = null;
            this.SyncGlobDefault.Shortcut = null;
            this.SyncGlobDefault.Tag = null;
            this.SyncGlobDefault.TargetObjectsCriteria = null;
            this.SyncGlobDefault.TargetViewId = null;
            this.SyncGlobDefault.ToolTip = "Форма работает через OperationManager";
            this.SyncGlobDefault.TypeOfView = null;
            this.SyncGlobDefault.Execute += new DevExpress.ExpressApp.Actions.SimpleActionExecuteEventHandler(this.SyncDefault_Execute);
            // 
            // SyncLocalSub
            // 
            this.SyncLocalSub.Caption = "SyncLocalSub";
            this.SyncLocalSub.Category = "SyncLocal";
            this.SyncLocalSub.ConfirmationMessage = null;
            this.SyncLocalSub.Id = "SyncLocalSub";
            this.SyncLocalSub.ImageName = null;
            this.SyncLocalSub.Shortcut = null;
            this.SyncLocalSub.Tag = null;
            this.SyncLocalSub.TargetObjectsCriteria = null;
            this.SyncLocalSub.TargetViewId = null;
            this.SyncLocalSub.ToolTip = null;
            this.SyncLocalSub.TypeOfView = null;
            this.SyncLocalSub.Execute += new DevExpress.ExpressApp.Actions.SimpleActionExecuteEventHandler(this.SyncSub_Execute);
            // 
            // SyncGlobalEmpty
            // 
            this.SyncGlobalEmpty.Caption = "SyncGlobalEmpty";
            this.SyncGlobalEmpty.Category = "SyncGlobal";
            this.SyncGlobalEmpty.ConfirmationMessage = null;
            this.SyncGlobalEmpty.Id = "SyncGlobalEmpty";
            this.SyncGlobalEmpty.ImageName = null;
            this.SyncGlobalEmpty.Shortcut = null;
            this.SyncGlobalEmpty.Tag = null;
            this.SyncGlobalEmpty.TargetObjectsCriteria = null;
            this.SyncGlobalEmpty.TargetViewId = null;
            this.SyncGlobalEmpty.ToolTip = "Форма работает через Guid";
            this.SyncGlobalEmpty.TypeOfView = null;
            this.SyncGlobalEmpty.Execute += new DevExpress.ExpressApp.Actions.SimpleActionExecuteEventHandler(this.SyncGlobalEmpty_Execute);
            // 
            // SyncLocalEmpty
            // 
            this.SyncLocalEmpty.Caption = "SyncLocalEmpty";
            this.SyncLocalEmpty.Category = "SyncLocal";
            this.SyncLocalEmpty.ConfirmationMessage = null;
            this.SyncLocalEmpty.Id = "SyncLocalEmpty";
            this.SyncLocalEmpty.ImageName = null;
            this.SyncLocalEmpty.Shortcut = null;
            this.SyncLocalEmpty.Tag = null;
            this.SyncLocalEmpty.TargetObjectsCriteria = null;
            this.SyncLocalEmpty.TargetViewId = null;
            this.SyncLocalEmpty.ToolTip = "Форма работает через Guid";
            this.SyncLocalEmpty.TypeOfView = null;
            this.SyncLocalEmpty.Execute += new DevExpress.ExpressApp.Actions.SimpleActionExecuteEventHandler(this.SyncGlobalEmpty_Execute);
            // 
            // SyncLocalSubWithExceptions
            // 
            this.SyncLocalSubWithExceptions.Caption = "SyncLocalSubWithExceptions";
            this.SyncLocalSubWithExceptions.Category = "SyncLocal";
            this.SyncLocalSubWithExceptions.ConfirmationMessage = null;
            this.SyncLocalSubWithExceptions.Id = "SyncLocalSubWithExceptions";
            this.SyncLocalSubWithExceptions.ImageName = null;
            this.SyncLocalSubWithExceptions.Shortcut = null;
            this.SyncLocalSubWithExceptions.Tag = null;
            this.SyncLocalSubWithExceptions.TargetObjectsCriteria = null;
            this.SyncLocalSubWithExceptions.TargetViewId = null;
            this.SyncLocalSubWithExceptions.ToolTip = null;
            this.SyncLocalSubWithExceptions.TypeOfView = null;
            this.SyncLocalSubWithExceptions.Execute += new DevExpress.ExpressApp.Actions.SimpleActionExecuteEventHandler(this.SyncLocalSubWithExceptions_Execute);
            // 
            // SyncGlobalSubWithExceptions
            // 
            this.SyncGlobalSubWithExceptions.Caption = "SyncGlobalSubWithExceptions";
            this.SyncGlobalSubWithExceptions.Category = "SyncGlobal";
            this.SyncGlobalSubWithExceptions.ConfirmationMessage = null;
            this.SyncGlobalSubWithExceptions.Id = "SyncGlobalSubWithExceptions";
            this.SyncGlobalSubWithExceptions.ImageName = null;
            this.SyncGlobalSubWithExceptions.Shortcut = null;
            this.SyncGlobalSubWithExceptions.Tag = null;
            this.SyncGlobalSubWithExceptions.TargetObjectsCriteria = null;
            this.SyncGlobalSubWithExceptions.TargetViewId = null;
            this.SyncGlobalSubWithExceptions.ToolTip = null;
            this.SyncGlobalSubWithExceptions.TypeOfView = null;
            this.SyncGlobalSubWithExceptions.Execute += new DevExpress.ExpressApp.Actions.SimpleActionExecuteEventHandler(this.SyncLocalSubWithExceptions_Execute);
            // 
            // SyncManagedOperationsWindowController
            // 
            this.TargetWindowType = DevExpress.ExpressApp.WindowType.Main;
        }

        private DevExpress.ExpressApp.Actions.SimpleAction SyncLocalMarquee;
        private DevExpress.ExpressApp.Actions.SimpleAction SyncLocalProgress;
        private DevExpress.ExpressApp.Actions.SimpleAction SyncLocalDefault;
        private DevExpress.ExpressApp.Actions.SimpleAction SyncGlobSub;
        private DevExpress.ExpressApp.Actions.SimpleAction SyncGlobMarquee;
        private DevExpress.ExpressApp.Actions.SimpleAction SyncGlobProgress;
        private DevExpress.ExpressApp.Actions.SimpleAction SyncGlobDefault;
        private DevExpress.ExpressApp.Actions.SimpleAction SyncLocalSub;
        private DevExpress.ExpressApp.Actions.SimpleAction SyncGlobalEmpty;
        private DevExpress.ExpressApp.Actions.SimpleAction SyncLocalEmpty;
        private DevExpress.ExpressApp.Actions.SimpleAction SyncLocalSubWithExceptions;
        private DevExpress.ExpressApp.Actions.SimpleAction SyncGlobalSubWithExceptions;
    }
}
