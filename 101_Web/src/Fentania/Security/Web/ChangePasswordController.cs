/*
 * In root detail views of objects implementing IAuthenticationStandardUser, greys out the web
 * control of the ChangePasswordOnFirstLogon item while the view is read-only. Activation finds the
 * item and hooks its ControlCreated event, deactivation unhooks it, and the handler checks the
 * edit mode each time the control is built.
 */
using System;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Security;
using DevExpress.Persistent.Base.Security;
using System.Web.UI;
using System.Web;
using System.ComponentModel;
using System.Web.UI.WebControls;
using Label=System.Web.UI.WebControls.Label;

namespace Fentania.Security.Web {
	public class ChangePasswordController : ViewController<DetailView> {
        private ViewItem changePasswordOnFirstLogon;
        private System.ComponentModel.IContainer components;

		private void ChangePasswordController_ControlCreated(object sender, EventArgs e) {
			// Edit mode leaves the control enabled, and a control that is not a WebControl is left
			// untouched.
			if (View.ViewEditMode == ViewEditMode.View){
				WebControl control = changePasswordOnFirstLogon.Control as WebControl;
				if (control != null) {
					control.Enabled = false;
				}
			}
		}
		protected override void OnActivated() {
			base.OnActivated();
			// The item stays null when the view lacks it, so the handler is only attached when it
			// exists and deactivation tests for null.
			changePasswordOnFirstLogon = ((CompositeView)View).FindItem("ChangePasswordOnFirstLogon");
			if (changePasswordOnFirstLogon != null) {
				changePasswordOnFirstLogon.ControlCreated += new EventHandler<EventArgs>(ChangePasswordController_ControlCreated);
			}
		}
		protected override void OnDeactivated() {
			if (changePasswordOnFirstLogon != null) {
				// A new delegate over the same method and instance compares equal, so this removes
				// the handler added on activation.
				changePasswordOnFirstLogon.ControlCreated -= new EventHandler<EventArgs>(ChangePasswordController_ControlCreated);
			}
			base.OnDeactivated();
		}
		public ChangePasswordController() {
            TargetViewNesting = Nesting.Root;
            TargetObjectType = typeof(IAuthenticationStandardUser);

		}

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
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
            components = new System.ComponentModel.Container();
        }
	}
}
