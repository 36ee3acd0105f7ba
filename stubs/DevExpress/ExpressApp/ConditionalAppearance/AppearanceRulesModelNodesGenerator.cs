// Stand-in for the DevExpress framework, which is not available here.
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;

namespace DevExpress.ExpressApp.ConditionalAppearance {
    // One rule node per [Appearance] attribute of the class.
    public class AppearanceRulesModelNodesGenerator : ModelNodesGeneratorBase {
        protected override void GenerateNodesCore(ModelNode node) {
            IModelClass modelClass = node.Parent as IModelClass;
            if (modelClass == null || modelClass.TypeInfo == null) return;
            foreach (AppearanceAttribute attribute in modelClass.TypeInfo.FindAttributes<AppearanceAttribute>()) {
                if (node.GetNode(attribute.Id) != null) continue;
                IModelAppearanceRule rule = node.AddNode<IModelAppearanceRule>(attribute.Id);
                rule.Criteria = attribute.Criteria;
                rule.AppearanceItemType = attribute.AppearanceItemType;
                rule.Context = attribute.Context;
                rule.TargetItems = attribute.TargetItems;
            }
        }
    }
}
