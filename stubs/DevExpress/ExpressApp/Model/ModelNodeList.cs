// Stand-in for the DevExpress framework, which is not available here.
using System.Collections.Generic;

namespace DevExpress.ExpressApp.Model {
    // A list of model nodes held by a node property.
    public class ModelNodeList<T> : List<T> where T : IModelNode {
    }
}
