// Stand-in for the DevExpress framework, which is not available here.
using System.Collections.Generic;

namespace DevExpress.ExpressApp.Model {
    // Nodes that a model property works out from other nodes; they stay in their own places.
    public class CalculatedModelNodeList<T> : List<T> where T : IModelNode {
        public CalculatedModelNodeList() {
        }
        public CalculatedModelNodeList(IEnumerable<T> nodes) : base(nodes) {
        }
    }
}
