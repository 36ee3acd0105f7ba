/*
 * Windows Forms module for the Northwind DC application: the constructor fills the framework's
 * RequiredModuleTypes list with nine module types, and the framework loads those modules alongside
 * this one.
 */
using System.Security.Cryptography;
using System.ComponentModel;

using DevExpress.ExpressApp;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.BaseImpl;
using DevExpress.ExpressApp.Security;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.XtraBars;
using Fentania.ManagedOperations.Win;
using Fentania.BC.Win;
using Fentania.Workplace.Win;
using Fentania.Win;
using Fentania.DockPanels;
using DevExpress.ExpressApp.TreeListEditors.Win;
using Fentania.BC.BusinessOperations.Win;
using Fentania.Northwind.DC.BusinessOperations;
using Fentania.BC;

namespace Fentania.Northwind.DC.Win {
	/// <summary>
	/// Limits where the designer toolbox offers this module to the Win platform.
	/// </summary>
	[ToolboxItemFilter("Xaf.Platform.Win")]
	public sealed class NorthwindDCWindowsFormsModule : ModuleBase {
		private IContainer components;
		public NorthwindDCWindowsFormsModule() {
			InitializeComponent();
		}
		protected override void Dispose(bool disposing) {
			// The container is disposed only on an explicit Dispose call and only if it exists;
			// this class never assigns it, so the null check is what lets Dispose run without
			// throwing.
			if(disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.RequiredModuleTypes.Add(typeof(NorthwindDCModule));
			this.RequiredModuleTypes.Add(typeof(FentaniaWinModule));
			this.RequiredModuleTypes.Add(typeof(TreeListEditorsWindowsFormsModule));
			this.RequiredModuleTypes.Add(typeof(FentaniaManagedOperationsWinModule));
			this.RequiredModuleTypes.Add(typeof(FentaniaBCWinModule));
			this.RequiredModuleTypes.Add(typeof(FentaniaBCModule));
			this.RequiredModuleTypes.Add(typeof(Fentania.Workplace.Win.FentaniaWorkplaceWinModule));
			this.RequiredModuleTypes.Add(typeof(FentaniaBusinessOperationsWinModule));
			this.RequiredModuleTypes.Add(typeof(Fentania.Northwind.DC.BusinessOperations.FentaniaNorthwindDCBusinessOperationsModule));

		}
		#endregion
	}
}
