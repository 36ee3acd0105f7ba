namespace Fentania.Northwind.DC.Controllers {
    partial class ManagedOperationsWindowController
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.ExpressApp.Actions.PopupWindowShowAction ASyncGlobPopupWindowOperation;
        private DevExpress.ExpressApp.Actions.SimpleAction ASyncLocalSimple;
        private DevExpress.ExpressApp.Actions.SimpleAction ASyncLocalSub;
        private DevExpress.ExpressApp.Actions.SimpleAction ASyncGlobUnique;
        private Fentania.Actions.AggregatedAction aggregatedAction1;
        private DevExpress.ExpressApp.Actions.SimpleAction ASyncLocalUnique;
        private DevExpress.ExpressApp.Actions.SimpleAction ASyncGlobalSub;
        private DevExpress.ExpressApp.Actions.SimpleAction ASyncGlobalSimple;
        private DevExpress.ExpressApp.Actions.SimpleAction ASyncGlobalWithErrors;
        private DevExpress.ExpressApp.Actions.SimpleAction ASyncLocalWithErrors;
        private DevExpress.ExpressApp.Actions.SimpleAction ASyncGlobalWithExceptions;
        private DevExpress.ExpressApp.Actions.SimpleAction ASyncLocalWithExceptions;
        private DevExpress.ExpressApp.Actions.SimpleAction ASyncGlobalSubWithExceptions;
        private DevExpress.ExpressApp.Actions.SimpleAction ASyncLocalSubWithExceptions;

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
            this.ASyncGlobPopupWindowOperation = new DevExpress.ExpressApp.Actions.PopupWindowShowAction(this.components);
            this.ASyncLocalSimple = new DevExpress.ExpressApp.Actions.SimpleAction(this.components);
            this.ASyncLocalSub = new DevExpress.ExpressApp.Actions.SimpleAction(this.components);
            this.ASyncGlobUnique = new DevExpress.ExpressApp.Actions.SimpleAction(this.components);
            this.aggregatedAction1 = new Fentania.Actions.AggregatedAction(this.components);
            this.ASyncLocalUnique = new DevExpress.ExpressApp.Actions.SimpleAction(this.components);
            this.ASyncGlobalSub = new DevExpress.ExpressApp.Actions.SimpleAction(this.components);
            this.ASyncGlobalSimple = new DevExpress.ExpressApp.Actions.SimpleAction(this.components);
            this.ASyncGlobalWithErrors = new DevExpress.ExpressApp.Actions.SimpleAction(this.components);
            this.ASyncLocalWithErrors = new DevExpress.ExpressApp.Actions.SimpleAction(this.components);
            this.ASyncGlobalWithExceptions = new DevExpress.ExpressApp.Actions.SimpleAction(this.components);
            this.ASyncLocalWithExceptions = new DevExpress.ExpressApp.Actions.SimpleAction(this.components);
            this.ASyncGlobalSubWithExceptions = new DevExpress.ExpressApp.Actions.SimpleAction(this.components);
            this.ASyncLocalSubWithExceptions = new DevExpress.ExpressApp.Actions.SimpleAction(this.components);
            // 
            // ASyncGlobPopupWindowOperation
            // 
            this.ASyncGlobPopupWindowOperation.AcceptButtonCaption = "Старт";
            this.ASyncGlobPopupWindowOperation.CancelButtonCaption = null;
            this.ASyncGlobPopupWindowOperation.Caption = "Операция с параметрами";
            this.ASyncGlobPopupWindowOperation.Category = "AsyncGlobal";
            this.ASyncGlobPopupWindowOperation.ConfirmationMessage = null;
            this.ASyncGlobPopupWindowOperation.Id = "ASyncGlobPopupWindowOperation";
            this.ASyncGlobPopupWindowOperation.ImageName = null;
            this.ASyncGlobPopupWindowOperation.Shortcut = null;
            this.ASyncGlobPopupWindowOperation.Tag = null;
            this.ASyncGlobPopupWindowOperation.TargetObjectsCriteria = null;
            this.ASyncGlobPopupWindowOperation.TargetViewId = null;
            this.ASyncGlobPopupWindowOperation.ToolTip = null;
            this.ASyncGlobPopupWindowOperation.TypeOfView = null;
            this.ASyncGlobPopupWindowOperation.CustomizePopupWindowParams += new DevExpress.ExpressApp.Actions.CustomizePopupWindowParamsEventHandler(this.popupWindowShowAction1_CustomizePopupWindowParams);
            this.ASyncGlobPopupWindowOperation.Execute += new DevExpress.ExpressApp.Actions.PopupWindowShowActionExecuteEventHandler(this.popupWindowShowAction1_Execute);
            // 
            // ASyncLocalSimple
            // 
            this.ASyncLocalSimple.Caption = "Простой";
            this.ASyncLocalSimple.Category = "AsyncLocal";
            this.ASyncLocalSimple.ConfirmationMessage = null;
            this.ASyncLocalSimple.Id = "ASyncLocalSimple";
            this.ASyncLocalSimple.ImageName = null;
            this.ASyncLocalSimple.Shortcut = null;
            this.ASyncLocalSimple.Tag = null;
            this.ASyncLocalSimple.TargetObjectsCriteria = null;
            this.ASyncLocalSimple.TargetViewId = null;
            this.ASyncLocalSimple.ToolTip = null;
            this.ASyncLocalSimple.TypeOfView = null;
            this.ASyncLocalSimple.Execute += new DevExpress.ExpressApp.Actions.SimpleActionExecuteEventHandler(this.ASyncSimple_Execute);
            // 
            // ASyncLocalSub
            // 
            this.ASyncLocalSub.Caption = "С подпроцессами";
            this.ASyncLocalSub.Category = "AsyncLocal";
            this.ASyncLocalSub.ConfirmationMessage = null;
            this.ASyncLocalSub.Id = "ASyncLocalSub";
            this.ASyncLocalSub.ImageName = null;
            this.ASyncLocalSub.Shortcut = null;
            this.ASyncLocalSub.Tag = null;
            this.ASyncLocalSub.TargetObjectsCriteria = null;
            this.ASyncLocalSub.TargetViewId = null;
            this.ASyncLocalSub.ToolTip = null;
            this.ASyncLocalSub.TypeOfView = null;
            this.ASyncLocalSub.Execute += new DevExpress.ExpressApp.Actions.SimpleActionExecuteEventHandler(this.ASyncSub_Execute);
            // 
            // ASyncGlobUnique
            // 
            this.ASyncGlobUnique.Caption = "Уникальная";
            this.ASyncGlobUnique.Category = "AsyncGlobal";
            this.ASyncGlobUnique.ConfirmationMessage = null;
            this.ASyncGlobUnique.Id = "ASyncGlobUnique";
            this.ASyncGlobUnique.ImageName = null;
            this.ASyncGlobUnique.Shortcut = null;
            this.ASyncGlobUnique.Tag = null;
            this.ASyncGlobUnique.TargetObjectsCriteria = null;
            this.ASyncGlobUnique.TargetViewId = null;
            this.ASyncGlobUnique.ToolTip = null;
            this.ASyncGlobUnique.TypeOfView = null;
            this.ASyncGlobUnique.Execute += new DevExpress.ExpressApp.Actions.SimpleActionExecuteEventHandler(this.ASyncUnique_Execute);
            // 
            // aggregatedAction1
            // 
            this.aggregatedAction1.Caption = "ManagedOperations";
            this.aggregatedAction1.Category = "MainMenu";
            this.aggregatedAction1.ConfirmationMessage = null;
            this.aggregatedAction1.CreateGroups = false;
            this.aggregatedAction1.Id = "ManagedOperations";
            this.aggregatedAction1.ImageName = "ManagedOperation";
            this.aggregatedAction1.ItemType = DevExpress.ExpressApp.Actions.SingleChoiceActionItemType.ItemIsOperation;
            this.aggregatedAction1.PaintStyle = DevExpress.ExpressApp.Templates.ActionItemPaintStyle.Image;
            this.aggregatedAction1.RootCategory = "";
            this.aggregatedAction1.Shortcut = null;
            this.aggregatedAction1.Tag = null;
            this.aggregatedAction1.TargetObjectsCriteria = null;
            this.aggregatedAction1.TargetViewId = null;
            this.aggregatedAction1.ToolTip = null;
            this.aggregatedAction1.TypeOfView = null;
            // 
            // ASyncLocalUnique
            // 
            this.ASyncLocalUnique.Caption = "Уникальная";
            this.ASyncLocalUnique.Category = "AsyncLocal";
            this.ASyncLocalUnique.ConfirmationMessage = null;
            this.ASyncLocalUnique.Id = "ASyncLocalUnique";
            this.ASyncLocalUnique.ImageName = null;
            this.ASyncLocalUnique.Shortcut = null;
            this.ASyncLocalUnique.Tag = null;
            this.ASyncLocalUnique.TargetObjectsCriteria = null;
            this.ASyncLocalUnique.TargetViewId = null;
            this.ASyncLocalUnique.ToolTip = null;
            this.ASyncLocalUnique.TypeOfView = null;
            this.ASyncLocalUnique.Execute += new DevExpress.ExpressApp.Actions.SimpleActionExecuteEventHandler(this.ASyncUnique_Execute);
            // 
            // ASyncGlobalSub
            // 
            this.ASyncGlobalSub.Caption = "С подпроцессами";
            this.ASyncGlobalSub.Category = "AsyncGlobal";
            this.ASyncGlobalSub.ConfirmationMessage = null;
            this.ASyncGlobalSub.Id = "ASyncGlobalSub";
            this.ASyncGlobalSub.ImageName = null;
            this.ASyncGlobalSub.Shortcut = null;
            this.ASyncGlobalSub.Tag = null;
            this.ASyncGlobalSub.TargetObjectsCriteria = null;
            this.ASyncGlobalSub.TargetViewId = null;
            this.ASyncGlobalSub.ToolTip = null;
            this.ASyncGlobalSub.TypeOfView = null;
            this.ASyncGlobalSub.Execute += new DevExpress.ExpressApp.Actions.SimpleActionExecuteEventHandler(this.ASyncSub_Execute);
            // 
            // ASyncGlobalSimple
            // 
            this.ASyncGlobalSimple.Caption = "Простой";
            this.ASyncGlobalSimple.Category = "AsyncGlobal";
            this.ASyncGlobalSimple.ConfirmationMessage = null;
            this.ASyncGlobalSimple.Id = "ASyncGlobalSimple";
            this.ASyncGlobalSimple.ImageName = null;
            this.ASyncGlobalSimple.Shortcut = null;
            this.ASyncGlobalSimple.Tag = null;
            this.ASyncGlobalSimple.TargetObjectsCriteria = null;
            this.ASyncGlobalSimple.TargetViewId = null;
            this.ASyncGlobalSimple.ToolTip = null;
            this.ASyncGlobalSimple.TypeOfView = null;
            this.ASyncGlobalSimple.Execute += new DevExpress.ExpressApp.Actions.SimpleActionExecuteEventHandler(this.ASyncSimple_Execute);
            // 
            // ASyncGlobalWithErrors
            // 
            this.ASyncGlobalWithErrors.Caption = "С ошибками";
            this.ASyncGlobalWithErrors.Category = "AsyncGlobal";
            this.ASyncGlobalWithErrors.ConfirmationMessage = null;
            this.ASyncGlobalWithErrors.Id = "ASyncGlobalWithErrors";
            this.ASyncGlobalWithErrors.ImageName = null;
            this.ASyncGlobalWithErrors.Shortcut = null;
            this.ASyncGlobalWithErrors.Tag = null;
            this.ASyncGlobalWithErrors.TargetObjectsCriteria = null;
            this.ASyncGlobalWithErrors.TargetViewId = null;
            this.ASyncGlobalWithErrors.ToolTip = null;
            this.ASyncGlobalWithErrors.TypeOfView = null;
            this.ASyncGlobalWithErrors.Execute += new DevExpress.ExpressApp.Actions.SimpleActionExecuteEventHandler(this.ASyncGlobalWithErrors_Execute);
            // 
            // ASyncLocalWithErrors
            // 
            this.ASyncLocalWithErrors.Caption = "С ошибками";
            this.ASyncLocalWithErrors.Category = "AsyncLocal";
            this.ASyncLocalWithErrors.ConfirmationMessage = null;
            this.ASyncLocalWithErrors.Id = "ASyncLocalWithErrors";
            this.ASyncLocalWithErrors.ImageName = null;
            this.ASyncLocalWithErrors.Shortcut = null;
            this.ASyncLocalWithErrors.Tag = null;
            this.ASyncLocalWithErrors.TargetObjectsCriteria = null;
            this.ASyncLocalWithErrors.TargetViewId = null;
            this.ASyncLocalWithErrors.ToolTip = null;
            this.ASyncLocalWithErrors.TypeOfView = null;
            this.ASyncLocalWithErrors.Execute += new DevExpress.ExpressApp.Actions.SimpleActionExecuteEventHandler(this.ASyncGlobalWithErrors_Execute);
            // 
            // ASyncGlobalWithExceptions
            // 
            this.ASyncGlobalWithExceptions.Caption = "С исключениями";
            this.ASyncGlobalWithExceptions.Category = "AsyncGlobal";
            this.ASyncGlobalWithExceptions.ConfirmationMessage = null;
            this.ASyncGlobalWithExceptions.Id = "ASyncGlobalWithExceptions";
            this.ASyncGlobalWithExceptions.ImageName = null;
            this.ASyncGlobalWithExceptions.Shortcut = null;
            this.ASyncGlobalWithExceptions.Tag = null;
            this.ASyncGlobalWithExceptions.TargetObjectsCriteria = null;
            this.ASyncGlobalWithExceptions.TargetViewId = null;
            this.ASyncGlobalWithExceptions.ToolTip = null;
            this.ASyncGlobalWithExceptions.TypeOfView = null;
            this.ASyncGlobalWithExceptions.Execute += new DevExpress.ExpressApp.Actions.SimpleActionExecuteEventHandler(this.ASyncGlobalWithExceptions_Execute);
            // 
            // ASyncLocalWithExceptions
            // 
            this.ASyncLocalWithExceptions.Caption = "С исключениями";
            this.ASyncLocalWithExceptions.Category = "AsyncLocal";
            this.ASyncLocalWithExceptions.ConfirmationMessage = null;
            this.ASyncLocalWithExceptions.Id = "ASyncLocalWithExceptions";
            this.ASyncLocalWithExceptions.ImageName = null;
            this.ASyncLocalWithExceptions.Shortcut = null;
            this.ASyncLocalWithExceptions.Tag = null;
            this.ASyncLocalWithExceptions.TargetObjectsCriteria = null;
            this.ASyncLocalWithExceptions.TargetViewId = null;
            this.ASyncLocalWithExceptions.ToolTip = null;
            this.ASyncLocalWithExceptions.TypeOfView = null;
            this.ASyncLocalWithExceptions.Execute += new DevExpress.ExpressApp.Actions.SimpleActionExecuteEventHandler(this.ASyncGlobalWithExceptions_Execute);
            // 
            // ASyncGlobalSubWithExceptions
            // 
            this.ASyncGlobalSubWithExceptions.Caption = "С подпроцессами с исключениями";
            this.ASyncGlobalSubWithExceptions.Category = "AsyncGlobal";
            this.ASyncGlobalSubWithExceptions.ConfirmationMessage = null;
            this.ASyncGlobalSubWithExceptions.Id = "ASyncGlobalSubWithExceptions";
            this.ASyncGlobalSubWithExceptions.ImageName = null;
            this.ASyncGlobalSubWithExceptions.Shortcut = null;
            this.ASyncGlobalSubWithExceptions.Tag = null;
            this.ASyncGlobalSubWithExceptions.TargetObjectsCriteria = null;
            this.ASyncGlobalSubWithExceptions.TargetViewId = null;
            this.ASyncGlobalSubWithExceptions.ToolTip = null;
            this.ASyncGlobalSubWithExceptions.TypeOfView = null;
            this.ASyncGlobalSubWithExceptions.Execute += new DevExpress.ExpressApp.Actions.SimpleActionExecuteEventHandler(this.ASyncGlobalSubWithExceptions_Execute);
            // 
            // ASyncLocalSubWithExceptions
            // 
            this.ASyncLocalSubWithExceptions.Caption = "С подпроцессами с исключениями";
            this.ASyncLocalSubWithExceptions.Category = "AsyncLocal";
            this.ASyncLocalSubWithExceptions.ConfirmationMessage = null;
            this.ASyncLocalSubWithExceptions.Id = "ASyncLocalSubWithExceptions";
            this.ASyncLocalSubWithExceptions.ImageName = null;
            this.ASyncLocalSubWithExceptions.Shortcut = null;
            this.ASyncLocalSubWithExceptions.Tag = null;
            this.ASyncLocalSubWithExceptions.TargetObjectsCriteria = null;
            this.ASyncLocalSubWithExceptions.TargetViewId = null;
            this.ASyncLocalSubWithExceptions.ToolTip = null;
            this.ASyncLocalSubWithExceptions.TypeOfView = null;
            this.ASyncLocalSubWithExceptions.Execute += new DevExpress.ExpressApp.Actions.SimpleActionExecuteEventHandler(this.ASyncGlobalSubWithExceptions_Execute);
            // 
            // ManagedOperationsWindowController
            // 
            this.TargetWindowType = DevExpress.ExpressApp.WindowType.Main;

        }
        #endregion
    }
}
