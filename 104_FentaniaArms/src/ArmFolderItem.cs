using DevExpress.ExpressApp.Actions;
using Fentania.Arms.Model;

namespace Fentania.Arms {
    /// <summary>
    /// A folder (IModelArmFolder) or a template link (IModelArmTemplateLink) with the items below it.
    /// </summary>
    public class ArmFolderItem : ArmItemBase {
        public ArmFolderItem(IModelArmItem model, SingleChoiceAction armItemsAction, string prefixId)
            : base(model, armItemsAction, prefixId) {
        }
    }
}
