/*
 * A theme assembly registration controller that TargetWindowType limits to main windows.
 */
using DevExpress.ExpressApp.Web.SystemModule;
using DevExpress.ExpressApp;

namespace Fentania.DockPanels.Web {
    public class Q458248 : RegisterThemeAssemblyController {
        public Q458248() {
            TargetWindowType = WindowType.Main;
        }

    }
}
