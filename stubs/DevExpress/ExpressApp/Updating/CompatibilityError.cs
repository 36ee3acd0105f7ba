// Stand-in for the DevExpress framework, which is not available here.
using System;

namespace DevExpress.ExpressApp.Updating {
    // Why the store does not fit the modules (see DatabaseUpdater.CheckCompatibility).
    public abstract class CompatibilityError {
        protected CompatibilityError(string message, Exception exception) {
            Message = message;
            Exception = exception;
        }
        public string Message { get; private set; }
        public Exception Exception { get; private set; }
    }

    // The store's data file does not exist yet.
    public class CompatibilityUnableToOpenDatabaseError : CompatibilityError {
        public CompatibilityUnableToOpenDatabaseError(string message) : base(message, null) { }
    }

    // A module's version differs from the one recorded in the store (VersionFromDatabase is null
    // when the store has no record of the module).
    public abstract class CompatibilityCheckVersionsError : CompatibilityError {
        protected CompatibilityCheckVersionsError(string message, ModuleBase module, Version moduleVersion, Version versionFromDatabase)
            : base(message, null) {
            Module = module;
            ModuleVersion = moduleVersion;
            VersionFromDatabase = versionFromDatabase;
        }
        public ModuleBase Module { get; private set; }
        public Version ModuleVersion { get; private set; }
        public Version VersionFromDatabase { get; private set; }
    }

    public class CompatibilityDatabaseIsOldError : CompatibilityCheckVersionsError {
        public CompatibilityDatabaseIsOldError(ModuleBase module, Version moduleVersion, Version versionFromDatabase)
            : base(versionFromDatabase == null
                ? string.Format("The database has no version of module '{0}'.", module.Name)
                : string.Format("The database is older than module '{0}' ({1} < {2}).", module.Name, versionFromDatabase, moduleVersion),
                module, moduleVersion, versionFromDatabase) { }
    }

    public class CompatibilityApplicationIsOldError : CompatibilityCheckVersionsError {
        public CompatibilityApplicationIsOldError(ModuleBase module, Version moduleVersion, Version versionFromDatabase)
            : base(string.Format("Module '{0}' is older than the database ({1} < {2}).", module.Name, moduleVersion, versionFromDatabase),
                module, moduleVersion, versionFromDatabase) { }
    }

    public class CompatibilityException : Exception {
        public CompatibilityException(CompatibilityError error) : base(error.Message, error.Exception) {
            Error = error;
        }
        public CompatibilityError Error { get; private set; }
    }
}
