// Stand-in for the DevExpress framework, which is not available here.
namespace DevExpress.ExpressApp.Model {
    [KeyProperty("ActionId")]
    public interface IModelActionLink : IModelNode {
        string ActionId { get; set; }
        IModelAction Action { get; set; }
    }
}
