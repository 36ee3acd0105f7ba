/*
 * Stamps each view shortcut built for this controller's view with the frame's template context,
 * stored under the TemplateContext key, by handling the view's CustomizeViewShortcut event once
 * the controller is activated.
 */
using System;
using System.ComponentModel;
using Fentania.Web;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Utils;
using DevExpress.ExpressApp.Web;


namespace Fentania.Web {
    public class SetTemplateContextViewController : ViewController {
        private System.ComponentModel.IContainer components;

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
        }

        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        public SetTemplateContextViewController() {
            InitializeComponent();
            // InitializeComponent creates an empty container, so no actions are registered by this
            // call.
            base.RegisterActions(components);
        }
        protected override void OnFrameAssigned() {
            base.OnFrameAssigned();
        }
        protected override void OnActivated() {
            base.OnActivated();
            // The handler is attached on activation, when View is available.
            this.View.CustomizeViewShortcut += new System.EventHandler<DevExpress.ExpressApp.CustomizeViewShortcutArgs>(View_CustomizeViewShortcut);
        }

        void View_CustomizeViewShortcut(object sender, DevExpress.ExpressApp.CustomizeViewShortcutArgs e) {
            // The explicit cast turns the frame's Context into its string form before it is stored
            // in the shortcut.
            e.ViewShortcut["TemplateContext"] = (string)this.Frame.Context;
        }
        protected override void OnViewControlsCreated() {
            base.OnViewControlsCreated();
        }
        protected override void OnDeactivated() {
            base.OnDeactivated();
        }
    }
}
