// Stand-in for the DevExpress framework, which is not available here.
using System;

namespace DevExpress.ExpressApp.Updating {
    public class ModuleUpdater {
        public static readonly ModuleUpdater[] EmptyModuleUpdaters = new ModuleUpdater[0];

        public ModuleUpdater(IObjectSpace objectSpace, Version currentDBVersion) {
            ObjectSpace = objectSpace;
            CurrentDBVersion = currentDBVersion;
        }
        protected IObjectSpace ObjectSpace { get; private set; }
        protected Version CurrentDBVersion { get; private set; }
        public virtual void UpdateDatabaseBeforeUpdateSchema() {
        }
        public virtual void UpdateDatabaseAfterUpdateSchema() {
        }
    }
}
