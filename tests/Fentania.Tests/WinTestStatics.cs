using DevExpress.ExpressApp.Win;
using Fentania.Security;
using Fentania.Workplace;

namespace Fentania.Tests {
    /// <summary>Puts back the process-wide statics that 061's program sets up (Win test classes call Reset from their
    /// constructor and Dispose, so other classes' leftovers do not reach them either).</summary>
    static class WinTestStatics {
        public static void Reset() {
            WinApplication.Messaging = null;
            FentaniaSecuritySystem.SinchronizeWithModel = false;
            // A logon through 061's modules leaves 068's settings accessor; 025 makes its own only when none is set.
            if (Fentania.BC.Settings.SettingsAccessor.Instance != null) Fentania.BC.Settings.SettingsAccessor.Instance.Dispose();
            Fentania.BC.Settings.SettingsAccessor.Instance = null;
            ResetModelStores();
        }

        /// <summary>The workplace manager and the user model difference store factory, with the handlers every workplace
        /// module made in the process joins to it (each one extends the user store's name by the current workplace).</summary>
        public static void ResetModelStores() {
            WorkplaceManager.SetInstance(null);
            ModelDifferenceStoreManager.Instance.UserModelDifferenceStoreFactory = null;
            ModelDifferenceStoreManager.Instance.BeforeChangeUserModelDifferenceStoreFactory = null;
            ModelDifferenceStoreManager.Instance.AfterChangeUserModelDifferenceStoreFactory = null;
        }
    }
}
