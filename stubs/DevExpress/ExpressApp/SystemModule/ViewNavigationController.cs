// Stand-in for the DevExpress framework, which is not available here.

namespace DevExpress.ExpressApp.SystemModule {
    // Moves back and forward between the views shown in a window; callers only switch it off.
    public class ViewNavigationController : WindowController {
    }
}
