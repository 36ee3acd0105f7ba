// Stand-in for the DevExpress framework, which is not available here.
namespace DevExpress.XtraBars {
    // A button; in a menu, a menu item.
    public class BarButtonItem : BarItem {
    }
}
