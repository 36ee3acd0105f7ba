// Stand-in for the DevExpress framework, which is not available here.
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Security;

namespace DevExpress.ExpressApp.SystemModule {
    // Log Off in the main window of an application with security (unless its authentication disallows it):
    // the application logs off, and the platform asks for a logon again.
    public class LogoffController : WindowController {
        public LogoffController() {
            TargetWindowType = WindowType.Main;
            LogoffAction = new SimpleAction(this, "Logoff", "Security") { Caption = "Log Off" };
            LogoffAction.Execute += delegate { Application.LogOff(); };
        }
        public SimpleAction LogoffAction { get; private set; }
        protected override void OnActivated() {
            base.OnActivated();
            SecurityStrategyBase strategy = Application.Security as SecurityStrategyBase;
            LogoffAction.Active["Security"] = Application.Security != null && (strategy == null || strategy.Authentication == null || strategy.Authentication.IsLogoffEnabled);
        }
    }
}
