// Stand-in for the DevExpress framework, which is not available here.
namespace DevExpress.ExpressApp.Web.Templates.ActionContainers {
    // The navigation: the items of the "ViewsNavigation" action as links; clicking one shows its view.
    public class NavigationActionContainer : ActionContainerHolder {
        public NavigationActionContainer() {
            Categories = "ViewsNavigation";
            ContainerStyle = ActionContainerStyle.Links;
        }
    }

    // The quick-access navigation links (the actions of the "QuickAccess" category).
    public class QuickAccessNavigationActionContainer : ActionContainerHolder {
        public QuickAccessNavigationActionContainer() {
            Categories = "QuickAccess";
            ContainerStyle = ActionContainerStyle.Links;
        }
    }
}
