using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Model.Core;
using Fentania.Arms.Model;

namespace Fentania.Arms {
    /// <summary>
    /// An item of the arms action made for a model node. Its Id is the parent item's Id (the
    /// prefix) and the node Id joined by '/', e.g. "Sales/Orders".
    /// </summary>
    public abstract class ArmItemBase : ChoiceActionItem {
        private readonly IModelArmItem _model;
        private readonly SingleChoiceAction _armItemsAction;

        protected ArmItemBase(IModelArmItem model, SingleChoiceAction armItemsAction, string prefixId)
            : base(GetItemId(prefixId, ((ModelNode)model).Id), model.Caption, model) {
            _model = model;
            _armItemsAction = armItemsAction;
            ImageName = model.ImageName;
            ToolTip = model.ToolTip;
        }

        public IModelArmItem Model {
            get { return _model; }
        }

        /// <summary>
        /// The action that holds this item; its frame is the main window.
        /// </summary>
        public SingleChoiceAction ArmItemsAction {
            get { return _armItemsAction; }
        }

        /// <summary>
        /// Runs when the item is chosen; a view put into args.ShowViewParameters is shown after.
        /// </summary>
        public virtual void Execute(SingleChoiceActionExecuteEventArgs args) {
        }

        /// <summary>
        /// Strips the mnemonic ampersands of a caption, so "&amp;Orders" shows as "Orders".
        /// </summary>
        protected static string RemoveAmpersansd(string caption) {
            return caption == null ? null : caption.Replace("&", string.Empty);
        }

        private static string GetItemId(string prefixId, string nodeId) {
            return string.IsNullOrEmpty(prefixId) ? nodeId : prefixId + "/" + nodeId;
        }
    }
}
