/*
 * A module updater with no database work of its own; after a schema update it only runs the base
 * step.
 */
using System;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Xpo;
using DevExpress.ExpressApp.Updating;
using Fentania.BC.Model;
using Fentania.BC.Numerators.DC;
using Fentania.Model;

namespace Fentania.BC.Numerators
{
    public class Updater : ModuleUpdater
    {
        /// <summary>
        /// Created by GetModuleUpdaters with the module's object space and the version read from
        /// the database.
        /// </summary>
        public Updater(IObjectSpace objectSpace, Version currentDBVersion) : base(objectSpace, currentDBVersion) { }
        public override void UpdateDatabaseAfterUpdateSchema()
        {
            base.UpdateDatabaseAfterUpdateSchema();
        }
    }
}
