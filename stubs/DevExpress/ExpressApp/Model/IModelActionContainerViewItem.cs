// Stand-in for the DevExpress framework, which is not available here.
using DevExpress.ExpressApp.SystemModule;

namespace DevExpress.ExpressApp.Model {
    // A detail view item that shows the actions of an action container.
    public interface IModelActionContainerViewItem : IModelViewItem {
        IModelActionContainer ActionContainer { get; set; }
    }
}
