using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Updating;
using DevExpress.Xpo;
using DevExpress.ExpressApp.Win.SystemModule;

namespace Fentania.Northwind.Win {
	partial class NorthwindWindowsFormsModule {
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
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
			// 
			// NorthwindWindowsFormsModule
			// 
			this.RequiredModuleTypes.Add(typeof(NorthwindModule));
			this.RequiredModuleTypes.Add(typeof(Fentania.Win.FentaniaWinModule));
			this.RequiredModuleTypes.Add(typeof(DevExpress.ExpressApp.TreeListEditors.Win.TreeListEditorsWindowsFormsModule));
			this.RequiredModuleTypes.Add(typeof(Fentania.ManagedOperations.Win.FentaniaManagedOperationsWinModule));
			this.RequiredModuleTypes.Add(typeof(Fentania.BC.Settings.Win.FentaniaBCSettingsWinModule));
		}

		#endregion
	}
}
