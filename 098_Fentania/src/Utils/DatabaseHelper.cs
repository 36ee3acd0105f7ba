using DevExpress.ExpressApp;

namespace Fentania.Utils {
    public static class DatabaseHelper {
        /// <summary>
        /// True when the store already holds the versions of all the application's modules, so it
        /// can be used without a database update.
        /// </summary>
        public static bool IsDatabaseCompatible(XafApplication application) {
            return application.CreateDatabaseUpdater(application.ObjectSpaceProvider).CheckCompatibility() == null;
        }
    }
}
