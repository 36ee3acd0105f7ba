// Stand-in for the DevExpress framework, which is not available here.
using DevExpress.ExpressApp.SystemModule;

namespace DevExpress.ExpressApp.Win.SystemModule {
    // The WinForms save commands: those of ModificationsController.
    public class WinModificationsController : ModificationsController {
    }
}
