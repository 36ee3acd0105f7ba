#pragma warning disable 1591

namespace Fentania.FeatureCenter.ManagedOperations
{
    partial class SyncManagedOperationsWindowController
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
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
            this.SyncLocalMarquee.Caption = "Marquee";
            this.SyncLocalMarquee.Category = "СинхронныеЛокальные";
            this.SyncLocalMarquee.Id = "SyncLocalMarquee";
            this.SyncLocalMarquee.Tag = null;
            this.SyncLocalMarquee.TypeOfView = null;
            this.SyncLocalMarquee.Execute += new DevExpress.ExpressApp.Actions.SimpleActionExecuteEventHandler(this.SyncMarquee_Execute);
            // 
            // SyncLocalProgress
            //
            this.SyncLocalProgress.Caption = "Progress процесс";
            this.SyncLocalProgress.Category = "СинхронныеЛокальные";
            this.SyncLocalProgress.Id = "SyncLocalProgress";
            this.SyncLocalProgress.Tag = null;
            this.SyncLocalProgress.TypeOfView = null;
            this.SyncLocalProgress.Execute += new DevExpress.ExpressApp.Actions.SimpleActionExecuteEventHandler(this.SyncProgress_Execute);
            // 
            // SyncLocalDefault
            //
            this.SyncLocalDefault.Caption = "Поумолчанию процесс";
            this.SyncLocalDefault.Category = "СинхронныеЛокальные";
            this.SyncLocalDefault.Id = "SyncLocalDefault";
            this.SyncLocalDefault.Tag = null;
            this.SyncLocalDefault.ToolTip = "Форма работает через OperationManager";
            this.SyncLocalDefault.TypeOfView = null;
            this.SyncLocalDefault.Execute += new DevExpress.ExpressApp.Actions.SimpleActionExecuteEventHandler(this.SyncDefault_Execute);
            // 
            // SyncGlobSub
            //
            this.SyncGlobSub.Caption = "С подпроцессами";
            this.SyncGlobSub.Category = "СинхронныеГлобальные";
            this.SyncGlobSub.Id = "SyncGlobSub";
            this.SyncGlobSub.Tag = null;
            this.SyncGlobSub.TypeOfView = null;
            this.SyncGlobSub.Execute += new DevExpress.ExpressApp.Actions.SimpleActionExecuteEventHandler(this.SyncSub_Execute);
            // 
            // SyncGlobMarquee
            //
            this.SyncGlobMarquee.Caption = "Marquee";
            this.SyncGlobMarquee.Category = "СинхронныеГлобальные";
            this.SyncGlobMarquee.Id = "SyncGlobMarquee";
            this.SyncGlobMarquee.Tag = null;
            this.SyncGlobMarquee.TypeOfView = null;
            this.SyncGlobMarquee.Execute += new DevExpress.ExpressApp.Actions.SimpleActionExecuteEventHandler(this.SyncMarquee_Execute);
            // 
            // SyncGlobProgress
            //
            this.SyncGlobProgress.Caption = "Progress";
            this.SyncGlobProgress.Category = "СинхронныеГлобальные";
            this.SyncGlobProgress.Id = "SyncGlobProgress";
            this.SyncGlobProgress.Tag = null;
            this.SyncGlobProgress.TypeOfView = null;
            this.SyncGlobProgress.Execute += new DevExpress.ExpressApp.Actions.SimpleActionExecuteEventHandler(this.SyncProgress_Execute);
            // 
            // SyncGlobDefault
            //
            this.SyncGlobDefault.Caption = "По Умолчанию";
            this.SyncGlobDefault.Category = "СинхронныеГлобальные";
            this.SyncGlobDefault.Id = "SyncGlobDefault";
            this.SyncGlobDefault.Tag = null;
            this.SyncGlobDefault.ToolTip = "Форма работает через OperationManager";
            this.SyncGlobDefault.TypeOfView = null;
            this.SyncGlobDefault.Execute += new DevExpress.ExpressApp.Actions.SimpleActionExecuteEventHandler(this.SyncDefault_Execute);
            // 
            // SyncLocalSub
            //
            this.SyncLocalSub.Caption = "С подпроцессами";
            this.SyncLocalSub.Category = "СинхронныеЛокальные";
            this.SyncLocalSub.Id = "SyncLocalSub";
            this.SyncLocalSub.Tag = null;
            this.SyncLocalSub.TypeOfView = null;
            this.SyncLocalSub.Execute += new DevExpress.ExpressApp.Actions.SimpleActionExecuteEventHandler(this.SyncSub_Execute);
            // 
            // SyncGlobalEmpty
            //
            this.SyncGlobalEmpty.Caption = "Пустая";
            this.SyncGlobalEmpty.Category = "СинхронныеГлобальные";
            this.SyncGlobalEmpty.Id = "SyncGlobalEmpty";
            this.SyncGlobalEmpty.Tag = null;
            this.SyncGlobalEmpty.ToolTip = "Форма работает через Guid";
            this.SyncGlobalEmpty.TypeOfView = null;
            this.SyncGlobalEmpty.Execute += new DevExpress.ExpressApp.Actions.SimpleActionExecuteEventHandler(this.SyncGlobalEmpty_Execute);
            // 
            // SyncLocalEmpty
            //
            this.SyncLocalEmpty.Caption = "Пустая";
            this.SyncLocalEmpty.Category = "СинхронныеЛокальные";
            this.SyncLocalEmpty.Id = "SyncLocalEmpty";
            this.SyncLocalEmpty.Tag = null;
            this.SyncLocalEmpty.ToolTip = "Форма работает через Guid";
            this.SyncLocalEmpty.TypeOfView = null;
            this.SyncLocalEmpty.Execute += new DevExpress.ExpressApp.Actions.SimpleActionExecuteEventHandler(this.SyncGlobalEmpty_Execute);
            // 
            // SyncLocalSubWithExceptions
            //
            this.SyncLocalSubWithExceptions.Caption = "С подпроцессами с ошибками";
            this.SyncLocalSubWithExceptions.Category = "СинхронныеЛокальные";
            this.SyncLocalSubWithExceptions.Id = "SyncLocalSubWithExceptions";
            this.SyncLocalSubWithExceptions.Tag = null;
            this.SyncLocalSubWithExceptions.TypeOfView = null;
            this.SyncLocalSubWithExceptions.Execute += new DevExpress.ExpressApp.Actions.SimpleActionExecuteEventHandler(this.SyncLocalSubWithExceptions_Execute);
            // 
            // SyncGlobalSubWithExceptions
            //
            this.SyncGlobalSubWithExceptions.Caption = "С подпроцессами с ошибками";
            this.SyncGlobalSubWithExceptions.Category = "СинхронныеГлобальные";
            this.SyncGlobalSubWithExceptions.Id = "SyncGlobalSubWithExceptions";
            this.SyncGlobalSubWithExceptions.Tag = null;
            this.SyncGlobalSubWithExceptions.TypeOfView = null;
            this.SyncGlobalSubWithExceptions.Execute += new DevExpress.ExpressApp.Actions.SimpleActionExecuteEventHandler(this.SyncLocalSubWithExceptions_Execute);
        }
        #endregion
    }
}
