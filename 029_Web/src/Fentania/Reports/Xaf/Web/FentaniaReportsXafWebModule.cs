using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Updating;
using DevExpress.Utils;
using Fentania.Reports.Web;
using Fentania.Reports.Xaf.UI;
using Fentania.Reports.Xaf.Web.UI;

namespace Fentania.Reports.Xaf.Web {
	[ToolboxTabName("Fentania 14.1: Modules")]
	[ToolboxBitmap(typeof(FentaniaReportsXafModule), "Bitmaps256.Reports_Xaf_Web.ico")]
	[ToolboxItemFilter("Xaf.Platform.Web")]
	public sealed class FentaniaReportsXafWebModule : ModuleBase {
		private IContainer components;

		public FentaniaReportsXafWebModule() {
			InitializeComponent();
		}

		/// <summary>
		/// The module keeps no database state, so there is nothing to update.
		/// </summary>
		public override System.Collections.Generic.IEnumerable<ModuleUpdater> GetModuleUpdaters(IObjectSpace objectSpace, Version versionFromDB) {
			return ModuleUpdater.EmptyModuleUpdaters;
		}
		/// <summary>
		/// Registers the web UI factory for XafFentaniaReportTemplate at setup, so reports built from
		/// that template get the web preview and export service.
		/// </summary>
		public override void Setup(XafApplication application) {
			base.Setup(application);
			FentaniaReportsManager.Instance.RegisterUIServiceFactory<XafFentaniaReportTemplate>(new WebXafFentaniaReportUIServiceFactory());
		}
		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			RequiredModuleTypes.Add(typeof(FentaniaReportsModule));
			RequiredModuleTypes.Add(typeof(FentaniaReportsXafModule));
			RequiredModuleTypes.Add(typeof(FentaniaReportsWebModule));
		}
		#endregion
		protected override void Dispose(bool disposing) {
			if(disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
