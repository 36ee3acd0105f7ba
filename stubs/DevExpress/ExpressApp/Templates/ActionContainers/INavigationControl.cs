// Stand-in for the DevExpress framework, which is not available here.
using DevExpress.ExpressApp.Utils;

namespace DevExpress.ExpressApp.Templates.ActionContainers {
    // A container that shows the navigation action's items.
    public interface INavigationControl : IActionContainer, ISupportUpdate {
    }
}
