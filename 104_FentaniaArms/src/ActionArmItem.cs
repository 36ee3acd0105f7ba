using DevExpress.ExpressApp.Actions;
using Fentania.Arms.Model;

namespace Fentania.Arms {
    /// <summary>
    /// Runs an action of the main window. The item is active and enabled as the action was when
    /// the items were built; a choice action's items become the children of this item.
    /// </summary>
    public class ActionArmItem : ArmItem {
        private const string ActionActiveKey = "ActionActive";
        private const string ActionEnabledKey = "ActionEnabled";
        private readonly ActionBase _action;

        public ActionArmItem(IModelArmActionItem info, SingleChoiceAction armItemsAction, string prefixId, ActionBase action)
            : base(info, armItemsAction, prefixId) {
            _action = action;
            Active[ActionActiveKey] = action != null && action.Active;
            Enabled[ActionEnabledKey] = action != null && action.Enabled;
            SingleChoiceAction choiceAction = action as SingleChoiceAction;
            if (choiceAction != null) {
                foreach (ChoiceActionItem choiceItem in choiceAction.Items) {
                    Items.Add(new ChoiceActionItemArmItem(info, armItemsAction, Id, choiceAction, choiceItem));
                }
            }
        }

        public ActionBase Action {
            get { return _action; }
        }

        public override void Execute(SingleChoiceActionExecuteEventArgs args) {
            base.Execute(args);
            if (_action is SimpleAction) {
                ((SimpleAction)_action).DoExecute();
            }
            else if (_action is PopupWindowShowAction) {
                ((PopupWindowShowAction)_action).ShowPopupWindow();
            }
        }
    }
}
