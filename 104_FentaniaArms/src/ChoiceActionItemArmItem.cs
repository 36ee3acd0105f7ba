/*
 * Mirrors a choice action's item tree as arm items. Each instance copies one ChoiceActionItem's
 * caption, image, tooltip and grouping, and wraps that item's children recursively with the same
 * model node and actions. Choosing an item runs the choice action with its own item.
 */
using DevExpress.ExpressApp.Actions;
using Fentania.Arms.Model;

namespace Fentania.Arms {
    /// <summary>
    /// One item of a choice action shown under its ActionArmItem; choosing it runs the choice
    /// action with that item.
    /// </summary>
    public class ChoiceActionItemArmItem : ArmItem {
        private readonly SingleChoiceAction _choiceAction;
        private readonly ChoiceActionItem _choiceActionItem;

        public ChoiceActionItemArmItem(IModelArmItem info, SingleChoiceAction armItemsAction, string prefixId, SingleChoiceAction choiceAction, ChoiceActionItem choiceActionItem)
            : base(info, armItemsAction, prefixId) {
            _choiceAction = choiceAction;
            _choiceActionItem = choiceActionItem;
            // Replaces the Id built from the model node so that items sharing one node stay
            // distinct. For example, prefix "Sales/Report" and item Id "Pdf" give
            // "Sales/Report/Pdf", which then becomes the prefix of the children.
            Id = prefixId + "/" + choiceActionItem.Id;
            Caption = choiceActionItem.Caption;
            ImageName = choiceActionItem.ImageName;
            ToolTip = choiceActionItem.ToolTip;
            BeginGroup = choiceActionItem.BeginGroup;
            foreach (ChoiceActionItem child in choiceActionItem.Items) {
                Items.Add(new ChoiceActionItemArmItem(info, armItemsAction, Id, choiceAction, child));
            }
        }

        public ChoiceActionItem ChoiceActionItem {
            get { return _choiceActionItem; }
        }

        public override void Execute(SingleChoiceActionExecuteEventArgs args) {
            base.Execute(args);
            _choiceAction.DoExecute(_choiceActionItem);
        }
    }
}
