/*
 * Shows a check action as a toggling menu item whose group is the action's Id. The item's checked
 * state follows the action through CheckedChanged, and a click flips the action's Checked value.
 */
using System;
using System.Web.UI;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.ExpressApp.Templates;
using DevExpress.ExpressApp.Web;
using DevExpress.ExpressApp.Web.Editors;
using DevExpress.ExpressApp.Web.Editors.ASPx;
using DevExpress.ExpressApp.Web.SystemModule;
using DevExpress.ExpressApp.Web.Templates.ActionContainers.Menu;
using DevExpress.ExpressApp.Web.Templates;
using DevExpress.Web.ASPxEditors;

namespace Fentania.Web.Templates.Menu {
	public class CheckActionMenuItem : SimpleActionMenuActionItem {
        
        public CheckActionMenuItem(Fentania.Actions.CheckAction action) : base(action) {
            // A null action leaves the item with no group, no initial state and no subscription.
            if (Action == null) { return; }
            MenuItem.GroupName = Action.Id;
            MenuItem.Checked = Action.Checked;
            Action.CheckedChanged += Action_CheckedChanged;
        }

        public new Fentania.Actions.CheckAction Action {
            get { return base.Action as Fentania.Actions.CheckAction; }
        }

        private void Action_CheckedChanged(object sender, EventArgs e) {
            // The sender's type is checked because any handler attached to this event may be
            // raised with a different sender.
            if (MenuItem != null && sender is Fentania.Actions.CheckAction) {
                MenuItem.Checked = (sender as Fentania.Actions.CheckAction).Checked;
            }
        }

        public override void ProcessAction() {
            if (Action != null && MenuItem != null) {
                // Only the action's value is flipped here; the menu item's checked state is set in
                // Action_CheckedChanged.
                Action.Checked = !Action.Checked;
            }
        }

        public override void Dispose() {
            if (Action != null) {
                // Unsubscribing keeps the action from holding a reference to this disposed item.
                Action.CheckedChanged -= Action_CheckedChanged;
            }
            base.Dispose();
        }
    }
}
