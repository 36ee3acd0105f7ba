/*
 * Runs in every window and, once activated, subscribes to the ArmController's CreateCustomArmItem
 * event. It subscribes only if that controller is present in the frame at activation time. The
 * handler acts only for report model nodes, passing the event's NodeId as the item's id prefix.
 */
using DevExpress.ExpressApp;
using DevExpress.Persistent.Base;
using Fentania.Arms;
using Fentania.Arms.Model;
using Fentania.Reports.Arm.Model;

namespace Fentania.Reports.Arm.Controllers
{
    /// <summary>
    /// Creates ArmItemReport if ModelArmItem is IModelArmItemReport.
    /// </summary>
    public class ReportsArmWindowController : WindowController
    {
        /// <summary>
        /// Kept from activation so that the subscription target is known.
        /// </summary>
        private ArmController _armController;

        protected override void OnActivated()
        {
            base.OnActivated();
            _armController = Frame.GetController<ArmController>();
            if (_armController != null)
            {
                _armController.CreateCustomArmItem += ArmControllerOnCreateCustomArmItem;
            }
        }

        void ArmControllerOnCreateCustomArmItem(object sender, CreateCustomArmItemEventArgs args)
        {
            var info = args.Model as IModelArmItemReport;
            // Leaves any instance already set by another handler untouched.
            if (info != null && args.ArmItemInstance == null)
            {
                args.ArmItemInstance = new ArmItemReport(info, args.ArmItemsAction, args.NodeId);
            }
        }
    }
}
