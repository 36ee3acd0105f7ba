/*
 * View controller that, when the current object is a NorthwindParametersObject, starts a countdown
 * on the frame's WinAutoExecuteController, bound to the dialog's accept action.
 */
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.ExpressApp.Templates;
using Fentania.Win;
using DevExpress.ExpressApp.Win.Templates;
using System.Windows.Forms;

namespace Fentania.Northwind.Win {
	public partial class TestAutoExecuteViewController : ViewController {
		public TestAutoExecuteViewController() {
			InitializeComponent();
			// Must follow InitializeComponent, which creates the components container whose
			// actions are registered here.
			RegisterActions(components);
		}
		protected override void OnViewChanged() {
			base.OnViewChanged();
			if (View != null && View.CurrentObject is NorthwindParametersObject) {
				WinAutoExecuteController controller = Frame.GetController<WinAutoExecuteController>();
				if (controller != null) {
					DialogController dialogController = Frame.GetController<DialogController>();
					if (dialogController != null && dialogController.AcceptAction != null) {
						// Each null check means nothing happens when either controller or the
						// accept action is missing.
						controller.InitializeCountDown(99, dialogController.AcceptAction);
					}
				}
			}
		}
	}
}
