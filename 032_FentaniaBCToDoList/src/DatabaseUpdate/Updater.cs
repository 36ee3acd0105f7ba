/*
 * Database updater for this module. Both hooks only call the base class, so it adds no data or
 * schema steps of its own, either before or after the schema update.
 */
using System;
using DevExpress.Xpo;
using DevExpress.ExpressApp;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp.Updating;
using DevExpress.ExpressApp.Security;
using DevExpress.Persistent.Base.Security;
using DevExpress.ExpressApp.Security.Strategy;
using Fentania.BC.ToDoList.DC;

namespace Fentania.BC.ToDoList.DatabaseUpdate
{
	public class Updater : ModuleUpdater
	{
	    public Updater(IObjectSpace objectSpace, Version currentDBVersion)
	        : base(objectSpace, currentDBVersion)
	    {
	    }

		public override void UpdateDatabaseAfterUpdateSchema() {
			base.UpdateDatabaseAfterUpdateSchema();
		}
		public override void UpdateDatabaseBeforeUpdateSchema() {
			base.UpdateDatabaseBeforeUpdateSchema();
		}
	}
}
