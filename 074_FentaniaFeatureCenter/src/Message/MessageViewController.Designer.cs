using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using Fentania.FeatureCenter.Message;
using Fentania.FeatureCenter.Persistent;
using Fentania.Utils;
using System.ComponentModel;

namespace Fentania.FeatureCenter.Message {
    partial class MessageViewController {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private SimpleAction errorMessage;
        private SimpleAction infoMessage;
        private SimpleAction successMessage;
        private SimpleAction warningMessage;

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
            this.warningMessage = new DevExpress.ExpressApp.Actions.SimpleAction(this.components);
            this.errorMessage = new DevExpress.ExpressApp.Actions.SimpleAction(this.components);
            this.infoMessage = new DevExpress.ExpressApp.Actions.SimpleAction(this.components);
            this.successMessage = new DevExpress.ExpressApp.Actions.SimpleAction(this.components);
            // 
            // warningMessage
            // 
            this.warningMessage.Caption = "Warning Message";
            this.warningMessage.ConfirmationMessage = null;
            this.warningMessage.Id = "warningMessage";
            this.warningMessage.ImageName = null;
            this.warningMessage.Shortcut = null;
            this.warningMessage.Tag = null;
            this.warningMessage.TargetObjectsCriteria = null;
            this.warningMessage.TargetViewId = null;
            this.warningMessage.ToolTip = null;
            this.warningMessage.TypeOfView = null;
            this.warningMessage.Execute += new DevExpress.ExpressApp.Actions.SimpleActionExecuteEventHandler(this.warningMessage_Execute);
            // 
            // errorMessage
            // 
            this.errorMessage.Caption = "Error Message";
            this.errorMessage.ConfirmationMessage = null;
            this.errorMessage.Id = "errorMessage";
            this.errorMessage.ImageName = null;
            this.errorMessage.Shortcut = null;
            this.errorMessage.Tag = null;
            this.errorMessage.TargetObjectsCriteria = null;
            this.errorMessage.TargetViewId = null;
            this.errorMessage.ToolTip = null;
            this.errorMessage.TypeOfView = null;
            this.errorMessage.Execute += new DevExpress.ExpressApp.Actions.SimpleActionExecuteEventHandler(this.errorMessage_Execute);
            // 
            // infoMessage
            // 
            this.infoMessage.Caption = "Info Message";
            this.infoMessage.ConfirmationMessage = null;
            this.infoMessage.Id = "infoMessage";
            this.infoMessage.ImageName = null;
            this.infoMessage.Shortcut = null;
            this.infoMessage.Tag = null;
            this.infoMessage.TargetObjectsCriteria = null;
            this.infoMessage.TargetViewId = null;
            this.infoMessage.ToolTip = null;
            this.infoMessage.TypeOfView = null;
            this.infoMessage.Execute += new DevExpress.ExpressApp.Actions.SimpleActionExecuteEventHandler(this.infoMessage_Execute);
            // 
            // successMessage
            // 
            this.successMessage.Caption = "Success Message";
            this.successMessage.ConfirmationMessage = null;
            this.successMessage.Id = "successMessage";
            this.successMessage.ImageName = null;
            this.successMessage.Shortcut = null;
            this.successMessage.Tag = null;
            this.successMessage.TargetObjectsCriteria = null;
            this.successMessage.TargetViewId = null;
            this.successMessage.ToolTip = null;
            this.successMessage.TypeOfView = null;
            this.successMessage.Execute += new DevExpress.ExpressApp.Actions.SimpleActionExecuteEventHandler(this.successMessage_Execute);
            //             
            // Target 
            //             
            this.TargetObjectType = typeof(MessageObjectFeature);

        }

        #endregion
    }
}
