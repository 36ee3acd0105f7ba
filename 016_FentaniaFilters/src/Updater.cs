/*
 * Database updater for this module. Its override only calls the base ModuleUpdater, so it adds no
 * update steps of its own.
 */
using System;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Updating;


namespace Fentania.Filters
{
    public class Updater : ModuleUpdater
    {
        public Updater(IObjectSpace objectSpace, Version currentDBVersion) :
            base(objectSpace, currentDBVersion)
        {
        }

        public override void UpdateDatabaseAfterUpdateSchema()
        {
            base.UpdateDatabaseAfterUpdateSchema();
        }
    }
}
