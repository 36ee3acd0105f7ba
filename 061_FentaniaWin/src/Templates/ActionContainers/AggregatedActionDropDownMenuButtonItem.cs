/*
 * Shows one choice of a single-choice action as a drop-down menu button and, before it runs, asks
 * the user to confirm when the choice stands for an action that has a confirmation message.
 */
using System.Linq;
using DevExpress.ExpressApp.Win.Templates.ActionContainers.Items;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Win;
using DevExpress.XtraBars;
using System.Windows.Forms;

namespace Fentania.Win.Templates.ActionContainers
{
    public class AggregatedActionDropDownMenuButtonItem : DropDownMenuButtonItem
    {
        public AggregatedActionDropDownMenuButtonItem(SingleChoiceAction action, ChoiceActionItem actionItem, BarManager manager) : base(action, actionItem, manager) { }
        /// <summary>
        /// Returns true unless a confirmation message exists and the user answers No. The target
        /// action comes from the item's Data or, failing that, from the action's top-level item
        /// whose caption matches this control's caption. Any step that finds nothing allows
        /// execution.
        /// </summary>
        protected override bool IsConfirmed()
        {
            if (ActionItem == null)
            {
                return true;
            }

            var actionBase = ActionItem.Data as ActionBase;
            if (actionBase == null)
            {
                if (Control == null)
                {
                    return true;
                }

                // Only top-level items are searched. If two captions match, the first one wins.
                var choiceActionItem = ((ChoiceActionBase)Action).Items.FirstOrDefault(i => i.Caption == Control.Caption);
                if (choiceActionItem == null)
                {
                    return true;
                }
                actionBase = choiceActionItem.Data as ActionBase;
                if (actionBase == null)
                {
                    return true;
                }
            }

            var confirmationMessage = actionBase.GetFormattedConfirmationMessage();
            if (string.IsNullOrEmpty(confirmationMessage))
            {
                return true;
            }
            // Any answer other than Yes cancels execution.
            return WinApplication.Messaging.GetUserChoice(confirmationMessage, actionBase.Caption, MessageBoxButtons.YesNo) == DialogResult.Yes;
        }
    }
}
