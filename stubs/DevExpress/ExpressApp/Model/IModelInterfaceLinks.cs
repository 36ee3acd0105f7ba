// Stand-in for the DevExpress framework, which is not available here.
namespace DevExpress.ExpressApp.Model {
    // The interfaces (domain component interfaces) a class's model links to.
    public interface IModelInterfaceLinks : IModelNode, IModelList<IModelInterfaceLink> {
    }
    public interface IModelInterfaceLink : IModelNode {
        IModelClass Interface { get; set; }
    }
    // A layout group shown as tabs.
    public interface IModelTabbedGroup : IModelLayoutGroup {
    }
}
