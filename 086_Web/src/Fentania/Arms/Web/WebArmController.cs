/*
 * Keeps the inherited ArmController inactive after it is attached to a frame, and activates it the
 * first time that frame's template changes.
 */
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;

namespace Fentania.Arms.Web {
    public class WebArmController : ArmController {
        private const string InitKey = "WebArmController are activated";
        private System.ComponentModel.IContainer components;
        public WebArmController() : base() {
        }
        protected override void OnFrameAssigned() {
            base.OnFrameAssigned();
            Active[InitKey] = false;
            Frame.TemplateChanged += new System.EventHandler(Frame_TemplateChanged);
        }
        private void Frame_TemplateChanged(object sender, System.EventArgs e) {
            Active[InitKey] = true;
            // Unsubscribing here makes the switch happen only once, so later template changes
            // leave the Active state alone.
            Frame.TemplateChanged -= new System.EventHandler(Frame_TemplateChanged);
        }
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
        }
    }
}
