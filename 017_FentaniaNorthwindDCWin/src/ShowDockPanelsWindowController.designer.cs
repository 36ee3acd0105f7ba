namespace Fentania.Northwind.DC.Win {
    partial class ShowDockPanelsWindowController {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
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
			this.showOperationsPanelCheckAction = new Fentania.Actions.CheckAction(this.components);
			// 
			// showOperationsPanelCheckAction
			// 
			this.showOperationsPanelCheckAction.Caption = "Show Operations Panel";
			this.showOperationsPanelCheckAction.Category = "View";
			this.showOperationsPanelCheckAction.Checked = false;
			this.showOperationsPanelCheckAction.ConfirmationMessage = null;
			this.showOperationsPanelCheckAction.Id = "ShowOperationsPanel";
			this.showOperationsPanelCheckAction.ImageName = "ManagedOperation";
			this.showOperationsPanelCheckAction.Shortcut = null;
			this.showOperationsPanelCheckAction.Tag = null;
			this.showOperationsPanelCheckAction.TargetObjectsCriteria = null;
			this.showOperationsPanelCheckAction.TargetViewId = null;
			this.showOperationsPanelCheckAction.ToolTip = null;
			this.showOperationsPanelCheckAction.TypeOfView = null;
			this.showOperationsPanelCheckAction.CheckedChanged += new System.EventHandler<System.EventArgs>(this.showOperationsPanelCheckAction_CheckedChanged);
			this.TargetWindowType = DevExpress.ExpressApp.WindowType.Main;
		}

        #endregion

        private Fentania.Actions.CheckAction showOperationsPanelCheckAction;
    }
}
