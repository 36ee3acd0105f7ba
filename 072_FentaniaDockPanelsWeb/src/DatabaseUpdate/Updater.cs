/*
 * A module database updater with no steps of its own: after a schema update it only runs the base
 * class's update.
 */
using System;
using DevExpress.ExpressApp.Updating;
using DevExpress.ExpressApp;

namespace Fentania.DockPanels.Web.DatabaseUpdate {
    public class Updater : ModuleUpdater {
        public Updater(IObjectSpace objectSpace, Version currentDBVersion) :
            base(objectSpace, currentDBVersion) {
        }
        public override void UpdateDatabaseAfterUpdateSchema() {
            base.UpdateDatabaseAfterUpdateSchema();
        }
    }
}
