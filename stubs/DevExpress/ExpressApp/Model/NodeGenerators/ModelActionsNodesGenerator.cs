// Stand-in for the DevExpress framework, which is not available here.
using System.Linq;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Model.Core;

namespace DevExpress.ExpressApp.Model.NodeGenerators {
    // An action node per action of the application's controllers; the action itself is kept in the
    // node's "Action" value.
    public class ModelActionsNodesGenerator : ModelNodesGeneratorBase {
        protected override void GenerateNodesCore(ModelNode node) {
            IModelSources sources = (IModelSources)node.Application;
            foreach (Controller controller in sources.Controllers ?? Enumerable.Empty<Controller>()) {
                foreach (ActionBase action in controller.Actions) {
                    if (string.IsNullOrEmpty(action.Id) || node.GetNode(action.Id) != null) {
                        continue;
                    }
                    IModelAction modelAction = node.AddNode<IModelAction>(action.Id);
                    modelAction.SetValue("Action", action);
                    modelAction.Caption = action.Caption;
                    modelAction.Category = action.Category;
                    modelAction.ImageName = action.ImageName;
                    modelAction.ToolTip = action.ToolTip;
                }
            }
        }
    }
}
