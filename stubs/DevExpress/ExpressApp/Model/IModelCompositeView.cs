// Stand-in for the DevExpress framework, which is not available here.
using DevExpress.ExpressApp.Model.ConfigurationNodes;

namespace DevExpress.ExpressApp.Model {
    public interface IModelCompositeView : IModelView {
        IModelViewItems Items { get; }
        IModelViewLayout Layout { get; }
    }
}
