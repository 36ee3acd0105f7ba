/*
 * Module database updater whose post-schema step only runs the base logic and adds nothing of its
 * own.
 */
using System;
using DevExpress.ExpressApp.Updating;
using DevExpress.ExpressApp;
using DevExpress.Xpo;

namespace Fentania.Editors 
{
    public class Updater : ModuleUpdater 
    {
        public Updater(IObjectSpace objectSpace, Version currentDBVersion) : base(objectSpace, currentDBVersion) { 
        }
        public override void UpdateDatabaseAfterUpdateSchema() 
        {
            base.UpdateDatabaseAfterUpdateSchema();
        }
    }
}
