// Stand-in for the DevExpress framework, which is not available here.
using System.ComponentModel;
using DevExpress.ExpressApp.Updating;

namespace DevExpress.ExpressApp {
    // Raised when the store does not fit the modules; a handler may run Updater.Update() and set Handled.
    public class DatabaseVersionMismatchEventArgs : HandledEventArgs {
        public DatabaseVersionMismatchEventArgs(DatabaseUpdater updater, CompatibilityError compatibilityError) {
            Updater = updater;
            CompatibilityError = compatibilityError;
        }
        public DatabaseUpdater Updater { get; private set; }
        public CompatibilityError CompatibilityError { get; private set; }
    }
}
