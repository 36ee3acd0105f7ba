using System.ComponentModel;

namespace Fentania.Reports.File.Win {
	partial class FentaniaReportsFileWinModule {
		private IContainer components = null;

		protected override void Dispose(bool disposing) {
			if(disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			this.RequiredModuleTypes.Add(typeof(FentaniaReportsFileModule));
		}
	}
}
