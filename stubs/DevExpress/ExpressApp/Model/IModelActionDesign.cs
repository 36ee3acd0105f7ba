// Stand-in for the DevExpress framework, which is not available here.
namespace DevExpress.ExpressApp.Model {
    public interface IModelActionDesign : IModelNode {
        IModelActions Actions { get; }
        IModelControllers Controllers { get; }
    }
}
