/*
 * Module updater for the database that adds nothing to the base class's post-schema-update step;
 * it only calls the base method.
 */
using System;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Updating;

namespace Fentania.Olap.Web {
    public class Updater : ModuleUpdater {
        public Updater(IObjectSpace objectSpace, Version currentDBVersion) :
            base(objectSpace, currentDBVersion) {
        }
        public override void UpdateDatabaseAfterUpdateSchema() {
            base.UpdateDatabaseAfterUpdateSchema();
        }
    }
}
