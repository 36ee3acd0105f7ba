using System.Reflection;
using System.Web;
using DevExpress.ExpressApp.Web;
using DevExpress.Persistent.Base;
using Fentania.Utils;

namespace Fentania.Tests {
    /// <summary>Puts back the process-wide statics the web programs set up (web test classes call Reset from Dispose).</summary>
    static class WebTestStatics {
        public static void Reset() {
            HttpContext.Current = null;
            WebApplication.SetInstance(null, null);
            ValueManager.ValueManagerType = typeof(StaticValueManager<>);
            FentaniaModule.CreateWizardDialogController = application => application.CreateController<WizardDialogController>();
            WinTestStatics.ResetModelStores();
            // The web module's session helper listens to every thread registration of the process.
            foreach (var name in new[] { "ThreadRegistering", "ThreadUnregistering" }) {
                typeof(ValueManagerHelper).GetField(name, BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            }
        }
    }
}
