/*
 * Module database updater that, after the schema update, only runs the base ModuleUpdater logic
 * and adds no data changes of its own.
 */
using DevExpress.ExpressApp;
using DevExpress.Xpo;
using System;
using DevExpress.Xpo.Metadata;

namespace Fentania.Web {
    public class Updater : DevExpress.ExpressApp.Updating.ModuleUpdater {
        public Updater(IObjectSpace objectSpace, Version currentDBVersion) :
            base(objectSpace, currentDBVersion) {
        }

        public override void UpdateDatabaseAfterUpdateSchema() {
            base.UpdateDatabaseAfterUpdateSchema();
        }
    }
}
