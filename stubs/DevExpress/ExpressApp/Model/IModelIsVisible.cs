// Stand-in for the DevExpress framework, which is not available here.
namespace DevExpress.ExpressApp.Model {
    public interface IModelIsVisible {
        bool IsVisible(IModelNode node, string propertyName);
    }
}
