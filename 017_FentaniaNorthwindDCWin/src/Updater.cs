/*
 * Database updater for this module; after a schema update it only runs the base class step and
 * adds no data of its own.
 */
using System;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Updating;
using DevExpress.Xpo;
using DevExpress.Persistent.BaseImpl;
using System.Data.SqlClient;
using DevExpress.Data.Filtering;
using DevExpress.Persistent.Base;
using Fentania.Northwind.DC.BusinessOperations;
namespace Fentania.Northwind.DC.Win {
    public class Updater : ModuleUpdater {
        public Updater(IObjectSpace objectSpace, Version currentDBVersion) :
            base(objectSpace, currentDBVersion) {
        }
        public override void UpdateDatabaseAfterUpdateSchema() {
	        base.UpdateDatabaseAfterUpdateSchema();
        }
    }
}
