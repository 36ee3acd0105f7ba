/*
 * Declares a web module that registers the ASP.NET system module and the base Arms module as its
 * dependencies, plus a callback handler that picks the view to show. When a client callback
 * arrives, the handler first tries to read a view shortcut from the parameter and opens that view.
 * Otherwise it either steps back one entry in the navigation history or runs the arm action with
 * its startup item.
 */
using System.Web;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Security;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Templates;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.ExpressApp.Web;
using DevExpress.ExpressApp.Web.Controls;
using DevExpress.ExpressApp.Web.Templates;
using DevExpress.ExpressApp.Web.SystemModule;

namespace Fentania.Arms.Web {
	[ToolboxTabName("Fentania 14.1: Modules")]
	[ToolboxItemFilter("Xaf.Platform.Web")]
	[ToolboxBitmap(typeof(FentaniaArmsWebModule), "Bitmaps256.Arms_Web.ico")]
	public sealed class FentaniaArmsWebModule : ModuleBase {
		private IContainer components;
		public FentaniaArmsWebModule() {
			InitializeComponent();
		}
		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Adding these types as required modules makes the application load them together with
		/// this module.
		/// </summary>
		private void InitializeComponent() {
			RequiredModuleTypes.Add(typeof(DevExpress.ExpressApp.Web.SystemModule.SystemAspNetModule));
			RequiredModuleTypes.Add(typeof(Fentania.Arms.FentaniaArmsModule));
		}
	}
    public class StartupArmsCallbackHandler : IXafCallbackHandler
    {
        public void ProcessAction(string parameter)
        {
            // Returns silently when there is no running application or main window yet to host a
            // view.
            if ((WebApplication.Instance == null) || (WebApplication.Instance.MainWindow == null))
            {
                return;
            }
            var requestedWindow = WebApplication.Instance.GetRequestedWindow();
            var viewShortcut = WebApplication.Instance.RequestManager.GetViewShortcut(parameter);
            if (!string.IsNullOrEmpty(viewShortcut.ViewId))
            {
                requestedWindow.SetView(WebApplication.Instance.ProcessShortcut(viewShortcut), null);
            }
            else if (parameter == "startup_view" || !TryNavigateToPreviousViewInHistory(requestedWindow))
            {
                this.ShowStartupView(requestedWindow);
            }
        }
        private void ShowStartupView(Window window)
        {
            var controller = window.GetController<ArmController>();
            if (controller == null || controller.ArmAction.Active == null || controller.ArmAction.Enabled == null) return;
            var item = controller.GetStartupArmItem();
            // The action runs only when it is active and the controller supplies a startup item.
            if (controller.ArmAction.Active && item != null) {
                controller.ArmAction.DoExecute(item);
            }
        }
        private bool TryNavigateToPreviousViewInHistory(Window window)
        {
            var historyNavigationSuccessed = false;

            var controller = window.GetController<WebViewNavigationController>();
            if (controller != null)
            {
                var action = controller.NavigateToAction;
                // More than one history item is needed because the last item is the current view.
                historyNavigationSuccessed = (action.Active != null) && (action.Enabled != null) && (action.Items.Count > 1);
                if (historyNavigationSuccessed)
                {
                    // Index Count - 2 is the previous view: with three items, item 1 is executed.
                    action.DoExecute(action.Items[action.Items.Count - 2]);
                }
            }
            return historyNavigationSuccessed;
        }
    }
}
