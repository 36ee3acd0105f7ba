/*
 * Supplies the database updater for this module; after a schema update it runs only the base class
 * steps and adds no data.
 */
using System;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Updating;

namespace Fentania.BC.Settings.Web.DatabaseUpdate {
    public class Updater : ModuleUpdater{
        public Updater(IObjectSpace objectSpace, Version currentDBVersion) : base(objectSpace, currentDBVersion) { }
        
        public override void UpdateDatabaseAfterUpdateSchema() {
            base.UpdateDatabaseAfterUpdateSchema();
        }
    }
}
