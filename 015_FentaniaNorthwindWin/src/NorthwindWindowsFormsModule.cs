/*
 * Windows Forms module whose constructor runs designer setup, which registers the modules it
 * depends on.
 */
using DevExpress.ExpressApp;
using System.ComponentModel;
using DevExpress.ExpressApp.DC;

namespace Fentania.Northwind.Win {
	[ToolboxItemFilter("Xaf.Platform.Win")]
	public sealed partial class NorthwindWindowsFormsModule : ModuleBase {
		public NorthwindWindowsFormsModule() {
			InitializeComponent();
		}
	}
}
