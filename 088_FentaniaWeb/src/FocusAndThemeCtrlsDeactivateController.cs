/*
 * Switches off the focus-accept-button and theme-assembly-registration controllers while the frame
 * shows the popup container template, and switches them back on when this controller is
 * deactivated. Whether this controller is active is set from the frame context when the frame is
 * assigned, so OnActivated runs only for popup containers. All three controllers use the same
 * Active reason key, so setting it back to true leaves their activity to whatever other reasons
 * they hold.
 */
using System.ComponentModel;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Web.SystemModule;
using Fentania.Web;

namespace Fentania.Web {
	public class FocusAndThemeCtrlsDeactivateController : ViewController {
		/// <summary>
		/// Reason key used both for this controller's own activity and for the two controllers it
		/// switches.
		/// </summary>
		private const string _isPopup = "Context is popup container";
		private IContainer components;
		protected override void Dispose(bool disposing) {
			if(disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent() {
			this.components = new Container();
		}
		public FocusAndThemeCtrlsDeactivateController() {
			InitializeComponent();
			RegisterActions(components);
		}
		protected override void OnFrameAssigned() {
			base.OnFrameAssigned();
			// Any other context sets this reason false, so no deactivation happens outside popups.
			Active[_isPopup] = Frame.Context.Name == FentaniaTemplateContext.PopupContainer.Name;
		}
		protected override void OnActivated() {
			base.OnActivated();
			FocusAcceptButtonController focusAcceptButtonController = Frame.GetController<FocusAcceptButtonController>();
			RegisterThemeAssemblyController registerThemeAssemblyController = Frame.GetController<RegisterThemeAssemblyController>();
			// Either controller may be missing from the frame, so each one is checked for null
			// before it is switched.
			if(focusAcceptButtonController != null) {
				((Controller) focusAcceptButtonController).Active[_isPopup] = false;
			}
			if(registerThemeAssemblyController != null) {
				((Controller) registerThemeAssemblyController).Active[_isPopup] = false;
			}
		}
		protected override void OnDeactivated() {
			base.OnDeactivated();
			FocusAcceptButtonController focusAcceptButtonController = Frame.GetController<FocusAcceptButtonController>();
			RegisterThemeAssemblyController registerThemeAssemblyController = Frame.GetController<RegisterThemeAssemblyController>();
			// Restores the same reason that OnActivated set to false, so the two controllers
			// behave normally again outside the popup.
			if(focusAcceptButtonController != null) {
				((Controller) focusAcceptButtonController).Active[_isPopup] = true; ;
			}
			if(registerThemeAssemblyController != null) {
				((Controller) registerThemeAssemblyController).Active[_isPopup] = true; ;
			}
		}
	}
}
