// Stand-in for the DevExpress framework, which is not available here.
using DevExpress.ExpressApp.Model.Core;

namespace DevExpress.ExpressApp.Model.NodeGenerators {
    // The stand-in has no built-in localizers: the groups come from the modules' updaters of this
    // generator and from model differences, besides the framework's (empty) "Captions" group.
    public class ModelLocalizationNodesGenerator : ModelNodesGeneratorBase {
        protected override void GenerateNodesCore(ModelNode node) {
            if (node.GetNode("Captions") == null) node.AddNode<IModelLocalizationGroup>("Captions");
        }
    }
}
