// Stand-in for the DevExpress framework, which is not available here.
using DevExpress.XtraTreeList;

namespace DevExpress.ExpressApp.Win.Templates.ActionContainers {
    // A navigation tree: a TreeList that subclasses fill with the navigation items.
    public class TreeListNavigationControl : TreeList {
    }
}
