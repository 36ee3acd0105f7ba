// Stand-in for the DevExpress framework, which is not available here.
namespace DevExpress.ExpressApp.Model {
    // The settings a window template keeps in the model.
    public interface IModelTemplate : IModelNode {
        string Id { get; set; }
    }
}
