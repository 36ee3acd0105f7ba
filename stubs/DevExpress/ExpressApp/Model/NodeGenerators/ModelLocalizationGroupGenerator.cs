// Stand-in for the DevExpress framework, which is not available here.
using DevExpress.ExpressApp.Model.Core;

namespace DevExpress.ExpressApp.Model.NodeGenerators {
    // A group's items come from the modules' updaters of this generator and from model differences.
    public class ModelLocalizationGroupGenerator : ModelNodesGeneratorBase {
        protected override void GenerateNodesCore(ModelNode node) {
        }
    }
}
