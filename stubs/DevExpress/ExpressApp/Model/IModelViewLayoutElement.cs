// Stand-in for the DevExpress framework, which is not available here.
namespace DevExpress.ExpressApp.Model {
    public interface IModelViewLayoutElement : IModelNode {
        string Id { get; set; }
    }
}
