/*
 * Defines the module for these reports: it lists the modules it depends on, returns one Updater
 * for database updates, and registers four parameter types as domain components during setup, each
 * under a fixed entity name.
 */
using System;
using System.Collections.Generic;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Updating;

namespace Fentania.Northwind.DC.Reports {
	public sealed class FentaniaNorthwindDCReportsModule : ModuleBase {
		private System.ComponentModel.IContainer components;

		public FentaniaNorthwindDCReportsModule() {
			InitializeComponent();
		}

		/// <summary>
		/// The single updater receives the object space and the database version that the framework
		/// passes in.
		/// </summary>
		public override IEnumerable<ModuleUpdater> GetModuleUpdaters(IObjectSpace objectSpace, Version versionFromDB) {
			ModuleUpdater updater = new Updater(objectSpace, versionFromDB);
			return new ModuleUpdater[] { updater };
		}

		/// <summary>
		/// Registration follows base.Setup, and the entity names are used as given, e.g.
		/// `IProductParameter` for ProductParameters.
		/// </summary>
		public override void Setup(XafApplication application) {
			base.Setup(application);
			XafTypesInfo.Instance.RegisterEntity("IOrderParameters", typeof(Orders.IOrderParameters));
			XafTypesInfo.Instance.RegisterEntity("IOrderXafParameters", typeof(OrderXaf.IOrderXafParameters));
			XafTypesInfo.Instance.RegisterEntity("IOrderLinQParameters", typeof(OrderLinQ.IOrderLinQParameters));
			XafTypesInfo.Instance.RegisterEntity("IProductParameter", typeof(Product.ProductParameters));
		}

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// These module types are added as requirements of this module.
		/// </summary>
		private void InitializeComponent() {
			this.RequiredModuleTypes.Add(typeof(Fentania.Arms.FentaniaArmsModule));
			this.RequiredModuleTypes.Add(typeof(Fentania.Reports.FentaniaReportsModule));
			this.RequiredModuleTypes.Add(typeof(Fentania.Reports.File.FentaniaReportsFileModule));
			this.RequiredModuleTypes.Add(typeof(Fentania.Reports.Arm.FentaniaReportsArmModule));
			this.RequiredModuleTypes.Add(typeof(Fentania.Reports.Xaf.FentaniaReportsXafModule));
			this.RequiredModuleTypes.Add(typeof(Fentania.Reports.Excel.FentaniaReportsExcelModule));
		}
	}
}
