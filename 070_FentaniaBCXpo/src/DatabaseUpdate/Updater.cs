/*
 * Module database updater whose post-schema step only calls the base implementation, so it seeds
 * or migrates no data.
 */
using System;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Updating;

namespace Fentania.BC.Xpo.DatabaseUpdate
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
