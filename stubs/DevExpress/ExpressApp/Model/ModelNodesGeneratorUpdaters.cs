// Stand-in for the DevExpress framework, which is not available here.
using System.Collections.Generic;

namespace DevExpress.ExpressApp.Model {
    public class ModelNodesGeneratorUpdaters : List<IModelNodesGeneratorUpdater> {
    }
}
