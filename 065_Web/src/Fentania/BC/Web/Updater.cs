/*
 * Database updater for the web module that adds no steps of its own after a schema update and only
 * runs the base step.
 */
using System;
using Fentania.BC.DynamicProperties;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Updating;

namespace Fentania.BC.Web {
	public class Updater : ModuleUpdater {
		public Updater(IObjectSpace objectSpace, Version currentDBVersion) :
			base(objectSpace, currentDBVersion) {
		}
		public override void UpdateDatabaseAfterUpdateSchema() {
			base.UpdateDatabaseAfterUpdateSchema();
		}
	}
}
