// Stand-in for the DevExpress framework, which is not available here.
using DevExpress.ExpressApp.Model.NodeUpdaters;

namespace DevExpress.ExpressApp.Model.Core {
    // Writes a node's own values and its children as XML text (the difference file format).
    public class ModelXmlWriter {
        public string WriteToString(IModelNode node, int aspectIndex) {
            ModelNode real = ModelNode.GetReal(node);
            return ModelXmlUpdater.Write(real, ModelXmlUpdater.ElementName(real.Kind.NodeType), false).ToString();
        }
    }
}
