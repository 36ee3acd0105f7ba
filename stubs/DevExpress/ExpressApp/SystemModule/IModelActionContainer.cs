// Stand-in for the DevExpress framework, which is not available here.
using DevExpress.ExpressApp.Model;

namespace DevExpress.ExpressApp.SystemModule {
    // The actions a template container shows, by container id.
    public interface IModelActionContainer : IModelNode, IModelList<IModelActionLink> {
        string Id { get; set; }
    }

    [ModelNodesGenerator(typeof(ModelActionToContainerMappingNodesGenerator))]
    public interface IModelActionToContainerMapping : IModelNode, IModelList<IModelActionContainer> {
    }

    public interface IModelActionDesignContainerMapping : IModelNode {
        IModelActionToContainerMapping ActionToContainerMapping { get; }
    }
}
