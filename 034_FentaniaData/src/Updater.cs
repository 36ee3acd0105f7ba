/*
 * Subclasses XAF's ModuleUpdater, passing the object space and database version straight to the
 * base constructor.
 */
using System;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Updating;

namespace Fentania.Data {
	public class Updater : ModuleUpdater {
		public Updater(IObjectSpace objectSpace, Version currentDBVersion) :
			base(objectSpace, currentDBVersion) {
		}
	}

}
