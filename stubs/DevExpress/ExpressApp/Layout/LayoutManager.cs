// Stand-in for the DevExpress framework, which is not available here.
namespace DevExpress.ExpressApp.Layout {
    // Arranges a composite view's items on the platform's layout control.
    public abstract class LayoutManager {
    }
}
