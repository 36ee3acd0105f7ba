// Stand-in for the DevExpress framework, which is not available here.
using DevExpress.ExpressApp.Model.NodeGenerators;

namespace DevExpress.ExpressApp.Model {
    [ModelNodesGenerator(typeof(ModelControllersNodesGenerator))]
    public interface IModelControllers : IModelNode, IModelList<IModelController> {
    }
}
