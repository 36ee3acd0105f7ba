/*
 * Module database updater that, after a schema update, runs only the base ModuleUpdater behaviour
 * and adds no data changes of its own.
 */
using System;
using DevExpress.ExpressApp.Updating;
using Fentania.Arms;
using DevExpress.ExpressApp;

namespace Fentania.Arms.Win
{
    public class Updater : ModuleUpdater
    {
        public Updater(IObjectSpace objectSpace, Version currentDBVersion) : base(objectSpace, currentDBVersion) { }

        public override void UpdateDatabaseAfterUpdateSchema()
        {
            base.UpdateDatabaseAfterUpdateSchema();
        }
    }
}
