// Stand-in for the DevExpress framework, which is not available here.
using System.Linq;
using DevExpress.ExpressApp.Model.Core;

namespace DevExpress.ExpressApp.Model.NodeGenerators {
    // An assembly image source per module assembly.
    public class ImageSourceNodesGenerator : ModelNodesGeneratorBase {
        protected override void GenerateNodesCore(ModelNode node) {
            IModelSources sources = (IModelSources)node.Application;
            foreach (ModuleBase module in sources.Modules ?? Enumerable.Empty<ModuleBase>()) {
                string assemblyName = module.GetType().Assembly.GetName().Name;
                if (node.GetNode(assemblyName) == null) {
                    node.AddNode<IModelAssemblyResourceImageSource>(assemblyName);
                }
            }
        }
    }
}
