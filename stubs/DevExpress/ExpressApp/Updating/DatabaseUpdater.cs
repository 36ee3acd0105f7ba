// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DevExpress.ExpressApp.Xpo;
using DevExpress.ExpressApp.Xpo.Updating;
using DevExpress.Xpo.DB;

namespace DevExpress.ExpressApp.Updating {
    // Compares the modules' versions with the store's ModuleInfo records and brings the store up to
    // date: every module's updaters run before and after the schema update (the in-memory store keeps
    // records of any class, so the schema itself needs no change), then the records take the modules'
    // versions.
    public class DatabaseUpdater {
        readonly IObjectSpaceProvider objectSpaceProvider;
        readonly List<ModuleBase> modules;

        public DatabaseUpdater(IObjectSpaceProvider objectSpaceProvider, IEnumerable<ModuleBase> modules) {
            this.objectSpaceProvider = objectSpaceProvider;
            this.modules = modules.ToList();
        }

        public event EventHandler<StatusUpdatingEventArgs> StatusUpdating;

        // Null when the store fits every module.
        public CompatibilityError CheckCompatibility() {
            XPObjectSpaceProvider xpoProvider = objectSpaceProvider as XPObjectSpaceProvider;
            InMemoryDataStore store = xpoProvider != null ? xpoProvider.DataLayer.DataStore as InMemoryDataStore : null;
            if (store != null && store.FileName != null && !File.Exists(store.FileName))
                return new CompatibilityUnableToOpenDatabaseError(string.Format("The data file '{0}' does not exist.", store.FileName));
            using (IObjectSpace objectSpace = objectSpaceProvider.CreateUpdatingObjectSpace(false)) {
                Dictionary<string, Version> versions = ReadVersions(objectSpace);
                foreach (ModuleBase module in modules) {
                    Version versionFromDatabase;
                    versions.TryGetValue(module.Name, out versionFromDatabase);
                    if (versionFromDatabase == null || versionFromDatabase < module.Version)
                        return new CompatibilityDatabaseIsOldError(module, module.Version, versionFromDatabase);
                    if (versionFromDatabase > module.Version)
                        return new CompatibilityApplicationIsOldError(module, module.Version, versionFromDatabase);
                }
            }
            return null;
        }

        public void Update() {
            using (IObjectSpace objectSpace = objectSpaceProvider.CreateUpdatingObjectSpace(true)) {
                Dictionary<string, Version> versions = ReadVersions(objectSpace);
                List<ModuleUpdater> updaters = new List<ModuleUpdater>();
                foreach (ModuleBase module in modules) {
                    Version versionFromDatabase;
                    if (!versions.TryGetValue(module.Name, out versionFromDatabase)) versionFromDatabase = new Version(0, 0, 0, 0);
                    OnStatusUpdating(string.Format("Module '{0}': database version {1}, module version {2}.", module.Name, versionFromDatabase, module.Version));
                    updaters.AddRange(module.GetModuleUpdaters(objectSpace, versionFromDatabase));
                }
                foreach (ModuleUpdater updater in updaters) updater.UpdateDatabaseBeforeUpdateSchema();
                foreach (ModuleUpdater updater in updaters) updater.UpdateDatabaseAfterUpdateSchema();
                List<ModuleInfo> infos = objectSpace.GetObjects<ModuleInfo>().ToList();
                foreach (ModuleBase module in modules) {
                    ModuleInfo info = infos.FirstOrDefault(i => i.Name == module.Name) ?? objectSpace.CreateObject<ModuleInfo>();
                    info.Name = module.Name;
                    info.Version = module.Version.ToString();
                }
                objectSpace.CommitChanges();
                OnStatusUpdating(string.Format("{0} updaters of {1} modules have run.", updaters.Count, modules.Count));
            }
        }

        private static Dictionary<string, Version> ReadVersions(IObjectSpace objectSpace) {
            Dictionary<string, Version> versions = new Dictionary<string, Version>();
            foreach (ModuleInfo info in objectSpace.GetObjects<ModuleInfo>()) versions[info.Name] = new Version(info.Version);
            return versions;
        }
        private void OnStatusUpdating(string message) {
            if (StatusUpdating != null) StatusUpdating(this, new StatusUpdatingEventArgs(message));
        }
    }
}
