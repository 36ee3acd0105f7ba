// Stand-in for the DevExpress framework, which is not available here.

namespace DevExpress.ExpressApp.SystemModule {
    // Moves a detail view between the records of its list; callers only switch it off.
    public class RecordsNavigationController : ViewController {
    }
}
