// Stand-in for the DevExpress framework, which is not available here.

namespace DevExpress.ExpressApp.SystemModule {
    // Offers the diagnostic info action of a window; callers only switch it off.
    public class DiagnosticInfoController : WindowController {
    }
}
