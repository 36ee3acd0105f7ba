namespace Fentania.ManagedOperations {
    partial class ShowLogViewController
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.ExpressApp.Actions.SimpleAction ShowLogAction;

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
            this.ShowLogAction = new DevExpress.ExpressApp.Actions.SimpleAction(this.components);
            // 
            // ShowLogAction
            // 
            this.ShowLogAction.Caption = "Show Log Action";
            this.ShowLogAction.Category = "LogActionContainer";
            this.ShowLogAction.ConfirmationMessage = null;
            this.ShowLogAction.Id = "ShowLogAction";
            this.ShowLogAction.ToolTip = null;
            this.ShowLogAction.Execute += new DevExpress.ExpressApp.Actions.SimpleActionExecuteEventHandler(this.ShowLogAction_Execute);
        }

        #endregion
    }
}
