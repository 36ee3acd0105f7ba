/*
 * Window controller offering a PickObjects action for list views. The action starts inactive under
 * the "IsPickWindow" key, so it shows only once that key is set true. Executing it raises Picked
 * with the window's list view and then closes the window, even when Picked has no subscribers.
 */
using System;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;

namespace Fentania.Editors.Win {
    public class PickObjectsViewController : WindowController {
        private System.ComponentModel.IContainer components;
        private DevExpress.ExpressApp.Actions.SimpleAction pickObjectsAction;

        public PickObjectsViewController() {
            InitializeComponent();
            RegisterActions(components);
            pickObjectsAction.Active.SetItemValue("IsPickWindow", false);
        }

        private void PickObjectsViewController_Activated(object sender, EventArgs e) {
        }

        private void pickObjectsAction_Execute(object sender, SimpleActionExecuteEventArgs e) {
            if (Picked != null) {
                // The view is passed as null when the window does not show a ListView.
                Picked(pickObjectsAction, new SimpleActionExecuteEventArgs(pickObjectsAction, ((DevExpress.ExpressApp.Frame)this.Window).View as ListView));
            }
            Window.Close();
        }

        public event SimpleActionExecuteEventHandler Picked;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.pickObjectsAction = new DevExpress.ExpressApp.Actions.SimpleAction(this.components);
            // 
            // pickObjectsAction
            // 
            this.pickObjectsAction.Caption = "PickObjects";
            this.pickObjectsAction.Category = "View";
            this.pickObjectsAction.Id = "PickObjects";
            this.pickObjectsAction.TargetViewType = DevExpress.ExpressApp.ViewType.ListView;
            this.pickObjectsAction.Execute += new DevExpress.ExpressApp.Actions.SimpleActionExecuteEventHandler(this.pickObjectsAction_Execute);
            // 
            // PickObjectsViewController
            // 
            this.Activated += new System.EventHandler(this.PickObjectsViewController_Activated);

        }

        public DevExpress.ExpressApp.Actions.SimpleAction PickObjectsAction => pickObjectsAction;
    }
}
