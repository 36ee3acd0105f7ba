/*
 * Module database updater that the framework runs after the schema update; it only calls the base
 * implementation and adds no data of its own.
 */
using System;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Updating;
using Fentania.Workflow.BusinessOperations;
using Fentania.Workflow.DC;

namespace Fentania.Workflow.DatabaseUpdate {
	public class Updater : ModuleUpdater {
		public Updater(IObjectSpace objectSpace, Version currentDBVersion) : base(objectSpace, currentDBVersion) {
		}
		public override void UpdateDatabaseAfterUpdateSchema() {
			base.UpdateDatabaseAfterUpdateSchema();
			
		}
	}
}
