// Stand-in for the DevExpress framework, which is not available here.
using System.Xml.Linq;
using DevExpress.ExpressApp.Model.NodeUpdaters;

namespace DevExpress.ExpressApp.Model.Core {
    // Lays XML text written by ModelXmlWriter over a node; the model keeps one value per property,
    // whatever the aspect.
    public class ModelXmlReader {
        public void ReadFromString(IModelNode node, string aspect, string xml) {
            ModelXmlUpdater.Read(ModelNode.GetReal(node), XElement.Parse(xml));
        }
    }
}
