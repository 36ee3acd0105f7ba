/*
 * Drives the web logon detail view for FentaniaAuthenticationLogonParameters. Activation
 * subscribes to the view's control creation and current-object changes, and to the logon object's
 * PropertyChanged. Once controls exist, the user name, password and authentication type editors
 * are located. A one-shot PreRender handler sets their server-side enabled state and injects
 * client script that switches them when the dropdown changes. Choosing the Windows identity fills
 * in the current user and clears the password, both in the browser and on the server object.
 * Deactivation drops the editor references and detaches every subscription.
 */
using System;
using System.ComponentModel;
using System.Web;
using System.Web.UI;
using System.Security.Principal;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Web.Editors.ASPx;
using DevExpress.Web.ASPxEditors;
using DevExpress.ExpressApp.Security;
using DevExpress.ExpressApp.Actions;
namespace Fentania.Security.Web {
	public partial class WebFentaniaAuthenticationViewController : ViewController<DetailView> {
		public WebFentaniaAuthenticationViewController() {
			InitializeComponent();
			RegisterActions(components);
		}
		protected FentaniaAuthenticationLogonParameters LogonParameters {
			get {
				return View == null ? null : View.CurrentObject as FentaniaAuthenticationLogonParameters;
			}
		}
		private ASPxEnumPropertyEditor authenticationTypeItem;
		private ASPxStringPropertyEditor userNameItem;
		private ASPxStringPropertyEditor passwordItem;
		/// <summary>
		/// Remembers which object holds the PropertyChanged subscription, so it can be detached
		/// when the current object changes.
		/// </summary>
		private FentaniaAuthenticationLogonParameters subscribedLogonParameters;
		private static string CurrentUser {
			// The Windows identity the server code runs under: the impersonated thread identity if
			// impersonation is active, otherwise the process account.
			get { return WindowsIdentity.GetCurrent().Name; }
		}
		private void View_ControlsCreated(object sender, EventArgs e) {
			if(View != null) {
				// The as casts leave a field null if the item is missing or uses another editor
				// type, and UpdateStates and PreRender then return early.
				userNameItem = View.FindItem("UserName") as ASPxStringPropertyEditor;
				passwordItem = View.FindItem("Password") as ASPxStringPropertyEditor;
				authenticationTypeItem = View.FindItem("AuthenticationType") as ASPxEnumPropertyEditor;
				Control control = (Control)View.Control;
				// Hooked at PreRender so the editors' ClientIDs are final when the script is
				// built.
				control.PreRender += this.control_PreRender;
			}
			UpdateStates();
		}
		private void control_PreRender(object sender, EventArgs e) {
			// The finally block detaches this handler even on the early returns, so each
			// subscription runs it once.
			try {
				if(userNameItem == null) {
					return;
				}
				if(passwordItem == null) {
					return;
				}
				if(authenticationTypeItem == null) {
					return;
				}
				passwordItem.Editor.ClientEnabled = LogonParameters.AuthenticationType == AuthenticationTypes.ByApplication;
				userNameItem.Editor.ClientEnabled = LogonParameters.AuthenticationType == AuthenticationTypes.ByApplication;
				// Doubled braces are literal JavaScript braces. Arguments 0 and 1 are the editors'
				// ClientIDs, read as window globals, and argument 2 is the JavaScript-encoded user
				// name. Case 0 mirrors the ByApplication state and case 1 the Windows identity
				// state; any other index changes nothing.
				string authenticationTypeItemClientSideSelectedIndexChanged = string.Format(@"function(s,e){{
	var userNameItem=window['{0}'];
	var passwordItem=window['{1}'];
	switch (s.GetSelectedIndex()) {{
		case 0: 
			userNameItem.SetEnabled(true); 
			userNameItem.SetValue('');
			passwordItem.SetEnabled(true);
			passwordItem.SetValue('');
			//userNameItem.Focus();
			break;
		case 1:								
			userNameItem.SetEnabled(false);
			userNameItem.SetValue('{2}');
			passwordItem.SetEnabled(false);
			passwordItem.SetValue('');
			break;
	}}
}}", userNameItem.Editor.ClientID, passwordItem.Editor.ClientID, HttpUtility.JavaScriptStringEncode(CurrentUser));
				authenticationTypeItem.Editor.ClientSideEvents.SelectedIndexChanged = authenticationTypeItemClientSideSelectedIndexChanged;
			}
			finally {
				((Control)sender).PreRender -= this.control_PreRender;
			}
		}
		private void LogonParameters_PropertyChanged(object sender, PropertyChangedEventArgs e) {
			// The UserName and Password sets in UpdateStates raise other property names, so this
			// never re-enters UpdateStates.
			if(e.PropertyName == "AuthenticationType") {
				UpdateStates();
			}
		}
		private void UpdateStates() {
			if(userNameItem == null) {
				return;
			}
			if(passwordItem == null) {
				return;
			}
			if(LogonParameters == null) {
				return;
			}
			// ByApplication keeps whatever the user typed. CurrentWindowsIdentity overwrites the
			// user name and clears the password. Any other value changes nothing.
			switch(LogonParameters.AuthenticationType) {
				case AuthenticationTypes.ByApplication:
					{
					}
					break;
				case AuthenticationTypes.CurrentWindowsIdentity:
					{
						LogonParameters.UserName = CurrentUser;
						LogonParameters.Password = null;
					}
					break;
			}
		}
		private void WebFentaniaAuthenticationViewController_Activated(object sender, EventArgs e) {
			View.ControlsCreated += new EventHandler(View_ControlsCreated);
			View.CurrentObjectChanged += new EventHandler(View_CurrentObjectChanged);
			if(LogonParameters != null) {
				LogonParameters.PropertyChanged += LogonParameters_PropertyChanged;
			}
			subscribedLogonParameters = LogonParameters;
		}
		/// <summary>
		/// A new current object needs its own PropertyChanged subscription; the previous object is
		/// unsubscribed here.
		/// </summary>
		private void View_CurrentObjectChanged(object sender, EventArgs e) {
			if(subscribedLogonParameters != null) {
				subscribedLogonParameters.PropertyChanged -= LogonParameters_PropertyChanged;
			}
			if(LogonParameters != null) {
				LogonParameters.PropertyChanged += LogonParameters_PropertyChanged;
			}
			subscribedLogonParameters = LogonParameters;
		}
		private void WebFentaniaAuthenticationViewController_Deactivated(object sender, EventArgs e) {
			// Nulling the editors makes any later PreRender or UpdateStates call return early.
			userNameItem = null;
			passwordItem = null;
			authenticationTypeItem = null;
			// View and control events are detached only while the view is alive. Removal works
			// with a new delegate because delegates compare equal by target and method.
			if(View.IsDisposed == false) {
				View.ControlsCreated -= new EventHandler(View_ControlsCreated);
				View.CurrentObjectChanged -= new EventHandler(View_CurrentObjectChanged);
				if(View.Control != null) {
					((Control)View.Control).PreRender -= this.control_PreRender;
				}
			}
			if(LogonParameters != null) {
				LogonParameters.PropertyChanged -= LogonParameters_PropertyChanged;
			}
		}
	}
}
