/*
 * An XAF module for the web platform that adds no behaviour of its own: during construction it
 * lists three other module types as requirements, so the application also loads them, and it
 * reports no database updaters.
 */
using System;
using System.Collections.Generic;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.DC;
using System.ComponentModel;
using System.Drawing;

namespace Fentania.Reports.Xpo.Web {
	[ToolboxItemFilter("Xaf.Platform.Web")]
	[ToolboxBitmap(typeof(FentaniaReportsXpoWebModule), "Bitmaps256.Reports_Xpo_Web.ico")]
	[DevExpress.Utils.ToolboxTabName("Fentania 14.1: Modules")]
	public sealed class FentaniaReportsXpoWebModule : ModuleBase {
		private IContainer components;
		public FentaniaReportsXpoWebModule() {
			InitializeComponent();
		}
		public override IEnumerable<DevExpress.ExpressApp.Updating.ModuleUpdater> GetModuleUpdaters(IObjectSpace objectSpace, Version versionFromDB) {
			// Always returns the shared empty updater set, whatever versionFromDB holds, so this
			// module runs no schema or data updates.
			return DevExpress.ExpressApp.Updating.ModuleUpdater.EmptyModuleUpdaters;
		}
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.RequiredModuleTypes.Add(typeof(Reports.FentaniaReportsModule));
			this.RequiredModuleTypes.Add(typeof(FentaniaReportsXpoModule));
			this.RequiredModuleTypes.Add(typeof(Reports.Web.FentaniaReportsWebModule));
		}
	}
}
