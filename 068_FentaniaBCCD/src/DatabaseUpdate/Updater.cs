/*
 * Database updater returned by FentaniaBCCDModule.GetModuleUpdaters; after a schema update it runs
 * only the base ModuleUpdater step and adds no data of its own.
 */
using System;
using DevExpress.Xpo;
using DevExpress.ExpressApp;
using DevExpress.Data.Filtering;
using DevExpress.Persistent.Base;
using DevExpress.ExpressApp.Updating;
using Fentania.BC.Entities;
using Fentania.BC.CD;

namespace Fentania.BC.CD.DatabaseUpdate
{
    // For more typical usage scenarios, be sure to check out http://documentation.devexpress.com/#Xaf/clsDevExpressExpressAppUpdatingModuleUpdatertopic.
    public class Updater : ModuleUpdater 
    { 
        public Updater(IObjectSpace objectSpace, Version currentDBVersion) : base(objectSpace, currentDBVersion) {}

        public override void UpdateDatabaseAfterUpdateSchema()
        {
            base.UpdateDatabaseAfterUpdateSchema();
        }
    }
}
