/*
 * Window controller with a checkable action, starting checked, that turns the frame's docking
 * controller on or off. It deactivates itself when the frame template holds no dock manager, and
 * marks the action caption in non-main windows.
 */
using System;

using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Utils;
using DevExpress.ExpressApp.Win.Editors;
using DevExpress.ExpressApp.Win.Templates;
using DevExpress.ExpressApp.Win;
using DevExpress.ExpressApp.Win.SystemModule;
using DevExpress.Persistent.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.ExpressApp.Win.Layout;
using DevExpress.XtraTreeList;
using DevExpress.ExpressApp.SystemModule;
using Fentania.DockPanels.Win;
using Fentania.Actions;
using DevExpress.ExpressApp.Templates;

namespace Fentania.Northwind.Win {
	public partial class TestDockingWindowController : WindowController {
		public TestDockingWindowController() {
			InitializeComponent();
			RegisterActions(components);
		}

		#region checkAction1
		private void checkAction1_CheckedChanged(object sender, EventArgs e) {
			FentaniaDockingWinWindowController controller = Frame.GetController<FentaniaDockingWinWindowController>();
			if (controller == null) {
				return;
			}
			// Sets a named activation item, so unchecking keeps the docking controller inactive
			// until checked again; frames without that controller are left alone.
			controller.Active.SetItemValue("Docking enabled", checkAction1.Checked);
		}
		#endregion

		private void TestDockingWindowController_FrameAssigned(object sender, EventArgs e) {
			// The handler is attached once the frame exists, so every later template change
			// re-runs the activation and caption checks.
			Frame.TemplateChanged += new EventHandler(Frame_TemplateChanged);
		}

		void Frame_TemplateChanged(object sender, EventArgs e) {
			Active.SetItemValue("IDockManagerHolder", Frame.Template is IDockManagerHolder);
			Window window = Frame as Window;
			string additionalInfo = " " + CaptionHelper.GetLocalizedText("Captions", "DiagnosticChildWindowAddition");
			// The suffix is stripped before it may be re-added, so repeated template changes never
			// stack it on the caption.
			checkAction1.Caption = checkAction1.Caption.Replace(additionalInfo, "");
			if(window != null && !window.IsMain) {
				checkAction1.Caption = checkAction1.Caption + additionalInfo;
			}
		}
	}
}
