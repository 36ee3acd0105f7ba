// Stand-in for the DevExpress framework, which is not available here.
using DevExpress.ExpressApp.Model.NodeGenerators;

namespace DevExpress.ExpressApp.Model.ConfigurationNodes {
    [ModelNodesGenerator(typeof(ModelDetailViewItemsNodesGenerator))]
    public interface IModelViewItems : IModelNode, IModelList<IModelViewItem> {
    }
}
