/*
 * Adds a "Checked" attribute, with the action's current checked state, to the diagnostic node that
 * FentaniaActionsInfoController builds for each check action. It does this by handling that
 * controller's CustomizeActionNodeInfo event. The other controller is looked up and subscribed
 * when the frame is assigned. Activation re-attaches the handler and deactivation detaches it.
 */
namespace Fentania
{
	using System;
    using System.Globalization;

    using DevExpress.ExpressApp;
	using DevExpress.ExpressApp.Actions;
	
	using Fentania.Actions;
	using Fentania.Base;

	public class ActionDiagnosticInfoController : Controller {
		private FentaniaActionsInfoController _fentaniaActionsInfoController;

		public ActionDiagnosticInfoController()
			: base() {
			Active.SetItemValue("Always is active", true);
		}

		protected override void OnFrameAssigned() {
			base.OnFrameAssigned();
			if(Frame == null) {
				return;
			}
			_fentaniaActionsInfoController = Frame.GetController<FentaniaActionsInfoController>();
			if(_fentaniaActionsInfoController != null) {
				_fentaniaActionsInfoController.CustomizeActionNodeInfo += _fentaniaActionsInfoController_CustomizeActionNodeInfo;
			}
		}

		void _fentaniaActionsInfoController_CustomizeActionNodeInfo(object sender, CustomizeNodeInfoArgs<ActionBase> e) {
			if(!(e.Context is CheckAction)) {
				return;
			}
			if(e.Node.Attributes != null) {
				// Invariant culture gives the same True or False text whatever the user's locale;
				// a node without an attribute collection is left unchanged.
				e.Node.Attributes.Append(_fentaniaActionsInfoController.CreateAttribute
				("Checked", ((CheckAction)e.Context).Checked.ToString(CultureInfo.InvariantCulture)));
			}
		}

		protected override void OnActivated() {
			base.OnActivated();
			if(_fentaniaActionsInfoController != null) {
				// Removing first keeps the handler from being attached twice, because
				// OnFrameAssigned has already subscribed it.
				_fentaniaActionsInfoController.CustomizeActionNodeInfo -= _fentaniaActionsInfoController_CustomizeActionNodeInfo;
				_fentaniaActionsInfoController.CustomizeActionNodeInfo += _fentaniaActionsInfoController_CustomizeActionNodeInfo;
			}
		}

		protected override void OnDeactivated() {
			base.OnDeactivated();
			if(_fentaniaActionsInfoController != null) {
				_fentaniaActionsInfoController.CustomizeActionNodeInfo -= _fentaniaActionsInfoController_CustomizeActionNodeInfo;
			}
		}
	}
}
