// Stand-in for the DevExpress framework, which is not available here.
namespace DevExpress.ExpressApp.Model {
    public interface IModelDetailView : IModelObjectView, IModelCompositeView {
    }
}
