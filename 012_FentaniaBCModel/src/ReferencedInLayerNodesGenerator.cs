/*
 * Generates, under a layer node, one reference node per layer that references it, taken from the
 * Project layer's ReferencedIn list with Index following list order; failures are traced. The
 * paired updater changes nothing.
 */
using System;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;

namespace Fentania.BC.Model {
    public class ReferencedInLayerNodesGenerator : ModelNodesGeneratorBase {
        protected override void GenerateNodesCore(ModelNode node) {
            try {
                Project.Layer layer = ((IModelBCLayer)node.Parent).Layer;
                if(layer == null)
                    return;
                // A repeated id reuses its node, so its last position wins.
                for(int i = 0; i < layer.ReferencedIn.Count; i++) {
                    string refId = layer.ReferencedIn[i];
                    node.FindOrAddByName<IModelBCLayerRef>(refId).Index = i;
                }
            } catch(Exception E) {
                System.Diagnostics.Trace.WriteLine(E.ToString());
            }
        }
    }
    public class ReferencedInLayerNodeUpdater : ModelNodesGeneratorUpdater<ReferencedInLayerNodesGenerator> {

        public override void UpdateNode(ModelNode node) {

        }
    }
}
