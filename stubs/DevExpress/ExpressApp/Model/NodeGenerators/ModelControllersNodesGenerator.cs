// Stand-in for the DevExpress framework, which is not available here.
using System.Linq;
using DevExpress.ExpressApp.Model.Core;

namespace DevExpress.ExpressApp.Model.NodeGenerators {
    // A node per controller of the application, named by the controller's type.
    public class ModelControllersNodesGenerator : ModelNodesGeneratorBase {
        protected override void GenerateNodesCore(ModelNode node) {
            IModelSources sources = (IModelSources)node.Application;
            foreach (Controller controller in sources.Controllers ?? Enumerable.Empty<Controller>()) {
                string name = controller.GetType().FullName;
                if (node.GetNode(name) == null) {
                    if (controller is ViewController) {
                        node.AddNode<IModelViewController>(name);
                    }
                    else {
                        node.AddNode<IModelController>(name);
                    }
                }
            }
        }
    }
}
