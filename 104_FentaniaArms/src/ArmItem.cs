using DevExpress.ExpressApp.Actions;
using Fentania.Arms.Model;

namespace Fentania.Arms {
    /// <summary>
    /// A leaf item that does something when chosen; modules derive their own kinds from it.
    /// </summary>
    public class ArmItem : ArmItemBase {
        public ArmItem(IModelArmItem info, SingleChoiceAction armItemsAction, string prefixId)
            : base(info, armItemsAction, prefixId) {
        }
    }
}
