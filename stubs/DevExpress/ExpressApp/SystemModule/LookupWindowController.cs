// Stand-in for the DevExpress framework, which is not available here.
namespace DevExpress.ExpressApp.SystemModule {
    // The controller of lookup windows (callers only look it up; the shell's lookups need no more).
    public class LookupWindowController : WindowController {
    }

    // The controller of a detail view shown for a link; SkipCurrentObjectReloading keeps the view
    // from reading its object again (the shell never reads it again).
    public class DetailViewLinkController : ViewController<DetailView> {
        public bool SkipCurrentObjectReloading { get; set; }
    }
}
