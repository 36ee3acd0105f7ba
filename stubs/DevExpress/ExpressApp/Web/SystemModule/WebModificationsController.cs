// Stand-in for the DevExpress framework, which is not available here.
using DevExpress.ExpressApp.SystemModule;

namespace DevExpress.ExpressApp.Web.SystemModule {
    // The web save commands of detail views: those of ModificationsController.
    public class WebModificationsController : ModificationsController {
        public WebModificationsController() {
            TargetViewType = ViewType.DetailView;
        }
    }
}
