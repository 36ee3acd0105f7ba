// Stand-in for the DevExpress framework, which is not available here.
using DevExpress.ExpressApp.Model.Core;

namespace DevExpress.ExpressApp.Model {
    // Fills a node the first time its children are read; the updaters registered for the
    // generator's type run after it.
    public abstract class ModelNodesGeneratorBase {
        public void GenerateNodes(ModelNode node) {
            GenerateNodesCore(node);
        }
        protected abstract void GenerateNodesCore(ModelNode node);
        // False leaves the node as the differences made it, with no updater run (e.g. a view whose class the model lacks).
        protected internal virtual bool CanGenerate(ModelNode node) {
            return true;
        }
    }
}
