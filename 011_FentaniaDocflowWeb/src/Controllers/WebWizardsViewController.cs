using System;
using System.ComponentModel;
using Fentania.Model;
using Fentania.Docflow.Controllers;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Model;

namespace Fentania.Docflow.Web.Controllers {
    /// <summary>
    /// Web version of the wizards controller.
    /// </summary>
    public partial class WebWizardsViewController : WizardsViewController {
        private IContainer components = null;

        /// <summary>
        /// Disposes of the resources (other than memory) used by the WebWizardsViewController.
        /// </summary>
        /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
        }
        #endregion

        /// <summary>
        /// Initializes a new instance of the WebWizardsViewController class.
        /// </summary>
        public WebWizardsViewController() {
            InitializeComponent();
            RegisterActions(components);
        }

        /// <summary>
        /// Creates a new document and shows a created document in the main window.
        /// </summary>
        /// <param name="sender">The action being executed.</param>
        /// <param name="e">The action execution arguments.</param>
        protected override void NewDocumentExecute(object sender, DevExpress.ExpressApp.Actions.SimpleActionExecuteEventArgs e) {
            // The base call creates the view; when it creates none, nothing further happens.
            base.NewDocumentExecute(sender, e);
            if (e.ShowViewParameters.CreatedView == null)
                return;
            // When the new object is not a document and the action comes from a wizards
            // controller, the created view gets a hook to run before its controls are built.
            if ((((ActionBase)sender).Controller is WizardsViewController) && !(e.ShowViewParameters.CreatedView.CurrentObject is IDocflowSupport)) {
                e.ShowViewParameters.CreatedView.ControlsCreating += new EventHandler(CreatedViewControlsCreating);
            }
            // A new document is shown at once in the default target window with view context.
            if (e.ShowViewParameters.CreatedView.CurrentObject is IDocflowSupport) {
                e.ShowViewParameters.TargetWindow = TargetWindow.Default;
                e.ShowViewParameters.Context = TemplateContext.View;
                Application.ShowViewStrategy.ShowView(e.ShowViewParameters, new ShowViewSource(null, null));
                // Clearing CreatedView keeps the framework from showing the same view a second
                // time after this call.
                e.ShowViewParameters.CreatedView = null;
            }
        }
    }
}
