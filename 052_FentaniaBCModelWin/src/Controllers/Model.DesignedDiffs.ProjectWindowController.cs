/*
 * Declares the main-window controller's three simple actions: opening and reloading a business
 * model under File, and opening the editor under View. Each is wired to an Execute handler and
 * owned by components.
 */
using System.ComponentModel;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;

namespace Fentania.BC.Model.Win.Controllers {
    public partial class ProjectWindowController : WindowController {
        private IContainer components;
        private SimpleAction openBusinessModelAction;
        private SimpleAction reloadBusinessModelAction;
        private SimpleAction BusinessModelEditorAction;

        public ProjectWindowController() {
            InitializeComponent();
            // Runs after InitializeComponent, which creates the actions it registers.
            RegisterActions(components);
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new Container();
            this.openBusinessModelAction = new SimpleAction(this.components);
            this.reloadBusinessModelAction = new SimpleAction(this.components);
            this.BusinessModelEditorAction = new SimpleAction(this.components);
            // 
            // openBusinessModelAction
            // 
            this.openBusinessModelAction.Caption = "Open business model";
            this.openBusinessModelAction.Category = "File";
            this.openBusinessModelAction.ConfirmationMessage = null;
            this.openBusinessModelAction.Id = "OpenBusinessModel";
            this.openBusinessModelAction.ToolTip = null;
            this.openBusinessModelAction.Execute += new SimpleActionExecuteEventHandler(this.openProjectAction_Execute);
            // 
            // reloadBusinessModelAction
            // 
            this.reloadBusinessModelAction.Caption = "Reload Business Model";
            this.reloadBusinessModelAction.Category = "File";
            this.reloadBusinessModelAction.ConfirmationMessage = null;
            this.reloadBusinessModelAction.Id = "ReloadBusinessModel";
            this.reloadBusinessModelAction.ToolTip = null;
            this.reloadBusinessModelAction.Execute += new SimpleActionExecuteEventHandler(this.reloadProjectAction_Execute);
            // 
            // BusinessModelEditorAction
            // 
            this.BusinessModelEditorAction.Caption = "Business model editor";
            this.BusinessModelEditorAction.Category = "View";
            this.BusinessModelEditorAction.ConfirmationMessage = null;
            this.BusinessModelEditorAction.Id = "BusinessModelEditorAction";
            this.BusinessModelEditorAction.ToolTip = null;
            this.BusinessModelEditorAction.Execute += new SimpleActionExecuteEventHandler(this.ProjectEditorAction_Execute_1);
            // 
            // ProjectWindowController
            // 
            this.TargetWindowType = WindowType.Main;
        }
    }
}
