/*
 * Database updater for the web security module that adds nothing beyond the base ModuleUpdater
 * behaviour.
 */
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Updating;
using System;

namespace Fentania.Security.Web
{
    public class Updater : ModuleUpdater
    {
        public Updater(IObjectSpace objectSpace, Version currentDBVersion) :
            base(objectSpace, currentDBVersion)
        {
        }

        public override void UpdateDatabaseAfterUpdateSchema()
        {
            // Runs only the base post-schema update; no data is seeded here.
            base.UpdateDatabaseAfterUpdateSchema();
        }
    }
}
