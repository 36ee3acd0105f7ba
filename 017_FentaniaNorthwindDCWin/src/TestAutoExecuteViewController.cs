/*
 * A view controller that starts an auto-execute count-down whenever the view shows a
 * NorthwindParametersObject. On each view change it looks up two controllers in the same frame:
 * the auto-execute controller and the dialog controller. The count-down is handed the dialog's
 * accept action. If either controller or the accept action is missing, nothing happens.
 */
using System.ComponentModel;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.Xpo;
using DevExpress.Xpo.Metadata;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.Validation;
using Fentania.DockPanels;
using DevExpress.ExpressApp.SystemModule;
using Fentania.Win;
using DevExpress.XtraBars.Docking;

namespace Fentania.Northwind.DC.Win {
	public class TestAutoExecuteViewController: ViewController {
		private IContainer components;
		public TestAutoExecuteViewController() {
			InitializeComponent();
			// The container holds no actions, so this registers nothing unless components are
			// added to it.
			base.RegisterActions(components);
		}
		protected override void OnViewChanged() {
			base.OnViewChanged();
			// This runs again on every view change, so each new view with a parameters object
			// starts a fresh count-down.
			if(base.View != null && base.View.CurrentObject is NorthwindParametersObject) {
				WinAutoExecuteController controller = Frame.GetController<WinAutoExecuteController>();
				if(controller != null) {
					var myController = Frame.GetController<DialogController>();
					if(myController != null && myController.AcceptAction != null) {
						// Passes the value 99 together with the dialog's accept action.
						controller.InitializeCountDown(99, myController.AcceptAction);
					}
				}
			}
		}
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
			this.components = new System.ComponentModel.Container();
		}
		#endregion
	}
}
