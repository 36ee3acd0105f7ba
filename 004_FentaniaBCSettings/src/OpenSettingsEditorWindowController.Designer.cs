namespace Fentania.BC.Settings {
	partial class OpenSettingsEditorWindowController {
		/// <summary> 
		/// Требуется переменная конструктора.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

        private DevExpress.ExpressApp.Actions.SimpleAction openAdministratorSettingsAction;
        private DevExpress.ExpressApp.Actions.SimpleAction openUserSettingsAction;

        #region Component Designer generated code
		/// <summary> 
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
		/// Требуемый метод для поддержки дизайнера.
		/// </summary>
		private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.TargetWindowType = DevExpress.ExpressApp.WindowType.Main;
            this.openAdministratorSettingsAction = new DevExpress.ExpressApp.Actions.SimpleAction(this.components);
            this.openUserSettingsAction = new DevExpress.ExpressApp.Actions.SimpleAction(this.components);
            // 
            // openAdministratorSettingsAction
            // 
            this.openAdministratorSettingsAction.Caption = "Administrator Settings";
            this.openAdministratorSettingsAction.Category = "Options";
            this.openAdministratorSettingsAction.ConfirmationMessage = null;
            this.openAdministratorSettingsAction.Id = "OpenAdministratorSettings";
            this.openAdministratorSettingsAction.ImageName = null;
            this.openAdministratorSettingsAction.Shortcut = null;
            this.openAdministratorSettingsAction.Tag = null;
            this.openAdministratorSettingsAction.TargetObjectsCriteria = null;
            this.openAdministratorSettingsAction.TargetViewId = null;
            this.openAdministratorSettingsAction.ToolTip = null;
            this.openAdministratorSettingsAction.TypeOfView = null;
            this.openAdministratorSettingsAction.Execute += new DevExpress.ExpressApp.Actions.SimpleActionExecuteEventHandler(this.openAdministratorSettingsAction_Execute);
            // 
            // openUserSettingsAction
            // 
            this.openUserSettingsAction.Caption = "User Settings";
            this.openUserSettingsAction.Category = "Options";
            this.openUserSettingsAction.ConfirmationMessage = null;
            this.openUserSettingsAction.Id = "OpenUserSettings";
            this.openUserSettingsAction.ImageName = null;
            this.openUserSettingsAction.Shortcut = null;
            this.openUserSettingsAction.Tag = null;
            this.openUserSettingsAction.TargetObjectsCriteria = null;
            this.openUserSettingsAction.TargetViewId = null;
            this.openUserSettingsAction.ToolTip = null;
            this.openUserSettingsAction.TypeOfView = null;
            this.openUserSettingsAction.Execute += new DevExpress.ExpressApp.Actions.SimpleActionExecuteEventHandler(this.openUserSettingsAction_Execute);
        }

        #endregion
	}
}
