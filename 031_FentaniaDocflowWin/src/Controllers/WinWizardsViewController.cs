/*
 * Keeps the object space of the view a wizard's new-document action was run from, and refreshes it
 * once the view that action opened is closed. The constructor builds a component container and
 * hands it to RegisterActions. Dispose releases that container. NewDocumentExecute records the
 * object space, lets the base create the view, then hooks the view's Closed event.
 */
using System.ComponentModel;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using Fentania.Docflow.Controllers;
using DevExpress.ExpressApp.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;

namespace Fentania.Docflow.Win.Controllers
{
    public partial class WinWizardsViewController : WizardsViewController
    {
        private System.ComponentModel.IContainer components;
        private IObjectSpace _mainObjectSpace;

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
        }

        public WinWizardsViewController()
            : base()
        {
            InitializeComponent();
            // RegisterActions gets the container made by InitializeComponent, so
            // InitializeComponent has to run first.
            RegisterActions(components);
        }

        protected override void NewDocumentExecute(object sender, SimpleActionExecuteEventArgs e)
        {
            // If the action belongs to another controller, _mainObjectSpace keeps its old value,
            // which may be null or the space from an earlier run.
            if (((ActionBase)sender).Controller is WizardsViewController)
            {
                _mainObjectSpace = ObjectSpace;
            }
            base.NewDocumentExecute(sender, e);
            // When the base call creates no view, no Closed handler is attached and nothing will
            // be refreshed.
            if (e.ShowViewParameters.CreatedView == null)
                return;

            e.ShowViewParameters.CreatedView.Closed += CreatedViewClosed;
        }

        /// <summary>
        /// Once the created view closes, the object space the wizard was started from is read
        /// again, so its list shows the new document.
        /// </summary>
        private void CreatedViewClosed(object sender, System.EventArgs e)
        {
            ((View)sender).Closed -= CreatedViewClosed;
            if (_mainObjectSpace != null)
                _mainObjectSpace.Refresh();
        }

    }
}
