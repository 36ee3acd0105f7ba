/*
 * Module database updater whose post-schema-update hook only calls the base ModuleUpdater
 * behaviour, adding no data changes of its own.
 */
using System;
using DevExpress.ExpressApp.Updating;
using DevExpress.ExpressApp;

namespace Fentania.Bulk.MSSql {
    public class Updater : ModuleUpdater {
        public Updater(IObjectSpace objectSpace, Version currentDBVersion) : 
            base(objectSpace, currentDBVersion) {
        }

        public override void UpdateDatabaseAfterUpdateSchema() {
            base.UpdateDatabaseAfterUpdateSchema();
        }

    }
}
