// Stand-in for the DevExpress framework, which is not available here.
using DevExpress.ExpressApp.Model.NodeGenerators;

namespace DevExpress.ExpressApp.Model {
    [ModelNodesGenerator(typeof(ModelActionsNodesGenerator))]
    public interface IModelActions : IModelNode, IModelList<IModelAction> {
    }
}
