/*
 * Shows a CheckAction as a checkable bar button and keeps the two in sync in both directions. The
 * control's CheckedChanged copies its state into the action, and the action's CheckedChanged
 * copies it back. SetupControl takes the initial state from the action and attaches both handlers,
 * and Dispose detaches them before the base class disposes.
 */
using DevExpress.ExpressApp.Win.Templates.ActionContainers.Items;
using DevExpress.XtraBars;
using Fentania.Actions;
using System;

namespace Fentania.Win.Templates.ActionContainers{
    public class CheckButtonItem : BarActionBaseItem{
        public CheckButtonItem(CheckAction action, BarManager manager) : base(action, manager) { }
        public new CheckAction Action{
            get { return base.Action as CheckAction; }
        }
        public new BarCheckItem Control{
            get { return base.Control as BarCheckItem; }
        }

        /// <summary>
        /// Supplies a BarCheckItem so that the cast in the Control property succeeds; any other bar
        /// item type would make Control null and turn off syncing.
        /// </summary>
        protected override BarItem CreateControlCore(){
            return new BarCheckItem();
        }
        protected override void SetupControl(){
            base.SetupControl();
            if (Control != null){
                Control.PaintStyle = BarItemPaintStyle.Standard;
                Control.CheckedChanged += new ItemClickEventHandler(CheckButtonItem_CheckedChanged);
                if (Action != null){
                    // The control handler is already attached at this point, so this assignment
                    // may write the same value back to the action; the action handler is attached
                    // only afterwards.
                    Control.Checked = Action.Checked;
                }
            }
            if (Action != null){
                Action.CheckedChanged += new EventHandler<EventArgs>(Action_CheckedChanged);
            }
        }
        private void Action_CheckedChanged(object sender, EventArgs e){
            if (Control != null){
                Control.Checked = Action.Checked;
            }
        }
        private void CheckButtonItem_CheckedChanged(object sender, ItemClickEventArgs e){
            if (Action != null){
                Action.Checked = Control.Checked;
            }
        }

        /// <summary>
        /// Both the control's handler and the handler on the action are detached here.
        /// </summary>
        public override void Dispose(){
            if (Control != null){
                Control.CheckedChanged -= new ItemClickEventHandler(CheckButtonItem_CheckedChanged);
            }
            if (Action != null){
                Action.CheckedChanged -= new EventHandler<EventArgs>(Action_CheckedChanged);
            }
            base.Dispose();
        }
    }
}
