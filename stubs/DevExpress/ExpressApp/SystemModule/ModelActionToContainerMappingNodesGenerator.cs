// Stand-in for the DevExpress framework, which is not available here.
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;

namespace DevExpress.ExpressApp.SystemModule {
    // One container per action category, holding a link to each action of that category.
    public class ModelActionToContainerMappingNodesGenerator : ModelNodesGeneratorBase {
        protected override void GenerateNodesCore(ModelNode node) {
            foreach (IModelAction action in node.Application.ActionDesign.Actions) {
                string category = string.IsNullOrEmpty(action.Category) ? "Unspecified" : action.Category;
                IModelActionContainer container = (IModelActionContainer)node.GetNode(category) ?? node.AddNode<IModelActionContainer>(category);
                if (container.GetNode(action.Id) == null) container.AddNode<IModelActionLink>(action.Id);
            }
        }
    }
}
