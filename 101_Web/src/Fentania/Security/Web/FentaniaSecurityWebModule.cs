/*
 * Adds the Fentania security logon behaviour to web applications. InitializeComponent in the
 * designer part declares a dependency on FentaniaSecurityModule. Setup hooks the application's
 * logon-window controller creation. The handler then adds WebFentaniaAuthenticationViewController
 * only when the configured security uses FentaniaAuthentication.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Security;
using Fentania.Security;

namespace Fentania.Security.Web {
	[ToolboxItemFilter("Xaf.Platform.Web")]
	[ToolboxBitmap(typeof(FentaniaSecurityWebModule), "Bitmaps256.Security_Web.ico")]
    [DevExpress.Utils.ToolboxTabName("Fentania 14.1: Modules")]
	public sealed partial class FentaniaSecurityWebModule : ModuleBase {
		public FentaniaSecurityWebModule() {
			InitializeComponent();
		}
		/// <summary>
		/// Only defers to the base class, so this module registers no editors of its own.
		/// </summary>
		protected override void RegisterEditorDescriptors(List<EditorDescriptor> editorDescriptors) {
			base.RegisterEditorDescriptors(editorDescriptors);
		}
		public override void Setup(XafApplication application) {
			base.Setup(application);
			// The handler is attached to the application passed to Setup, so it runs each time
			// that application builds its logon window controllers.
			application.CreateCustomLogonWindowControllers += new EventHandler<CreateCustomLogonWindowControllersEventArgs>(application_CreateCustomLogonWindowControllers);
		}
		/// <summary>
		/// Adds the controller only when security is SecurityStrategyComplex using
		/// FentaniaAuthentication; any other strategy or authentication leaves the logon window
		/// unchanged.
		/// </summary>
		private void application_CreateCustomLogonWindowControllers(object sender, CreateCustomLogonWindowControllersEventArgs e) {
			XafApplication application = (XafApplication)sender;
			// The as cast yields null for any other security strategy, which ends the handler
			// before the authentication check.
			SecurityStrategyComplex security = application.Security as SecurityStrategyComplex;
			if(security == null) {
				return;
			}
			if(security.Authentication is Fentania.Security.FentaniaAuthentication) {
				e.Controllers.Add(application.CreateController<Fentania.Security.Web.WebFentaniaAuthenticationViewController>());
			}
		}
	}
}
