// Stand-in for the DevExpress framework, which is not available here.

namespace DevExpress.ExpressApp.Win.SystemModule {
    // Opens the object a property refers to; callers only switch it off.
    public class OpenObjectController : ViewController {
    }
}
