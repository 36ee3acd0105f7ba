// Stand-in for the DevExpress framework, which is not available here.
using System;
using DevExpress.ExpressApp.Model.NodeGenerators;

namespace DevExpress.ExpressApp.Model {
    [ModelNodesGenerator(typeof(ModelBOModelClassNodesGenerator))]
    public interface IModelBOModel : IModelNode, IModelList<IModelClass> {
        IModelClass GetClass(Type type);
    }
}
