/*
 * Adds an "EnumsToolTips" localization group to the model by cloning the existing "Enums" group.
 * This assumes "Enums" has already been generated.
 */
namespace Fentania.Docflow {
    using DevExpress.ExpressApp.Model;
    using DevExpress.ExpressApp.Model.NodeGenerators;
    using DevExpress.ExpressApp.Model.Core;

    public class ModelLocalizationNodesGeneratorUpdater : ModelNodesGeneratorUpdater<ModelLocalizationNodesGenerator> {
        private const string EnumsPrefix = "Enums";

        public override void UpdateNode(ModelNode node) {
            var modelNode = node.GetNode(EnumsPrefix);
            modelNode.Clone("EnumsToolTips");
        }
    }
}
