// Stand-in for the DevExpress framework, which is not available here.
namespace DevExpress.ExpressApp.Model {
    [KeyProperty("Name")]
    public interface IModelController : IModelNode {
        string Name { get; set; }
    }
}
