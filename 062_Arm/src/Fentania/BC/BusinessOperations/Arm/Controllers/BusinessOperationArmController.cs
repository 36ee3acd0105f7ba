/*
 * Lets the arm control in the main window build business-operation items. On activation it
 * subscribes to the arm controller's CreateCustomArmItem event and caches BOExecViewController,
 * whose RunBusinessOperation becomes the run delegate of each item the handler creates.
 */
using DevExpress.ExpressApp;
using Fentania.Arms;
using Fentania.BC.BusinessOperations.Arm.Model;
using Fentania.BC.BusinessOperations.Controllers;

namespace Fentania.BC.BusinessOperations.Arm.Controllers
{
    public class BusinessOperationArmController : WindowController
    {
        private ArmController _armController;
        private BOExecViewController _boExecViewController;

        public BusinessOperationArmController()
        {
            TargetWindowType = WindowType.Main;
        }

        protected override void OnActivated()
        {
            base.OnActivated();
            if ((_armController = Frame.GetController<ArmController>()) != null)
            {
                _armController.CreateCustomArmItem += ArmControllerOnCreateCustomArmItem;
            }
            _boExecViewController = Frame.GetController<BOExecViewController>();
        }
      
        protected override void OnDeactivated()
        {
            if (_armController != null)
            {
                // The handler is detached only when activation found an arm controller, matching
                // the subscription made there.
                _armController.CreateCustomArmItem -= ArmControllerOnCreateCustomArmItem;
            }
            base.OnDeactivated();
        }

        private void ArmControllerOnCreateCustomArmItem(object sender, CreateCustomArmItemEventArgs args)
        {
            var customArmItemInfo = args.Model as IModelArmItemBusinessOperation;
            // Only business-operation nodes are handled, and an instance already set by another
            // handler is kept.
            if ((customArmItemInfo != null) && (args.ArmItemInstance == null))
            {
                args.ArmItemInstance = new ArmItemBusinessOperation(customArmItemInfo, args.ArmItemsAction, args.NodeId, _boExecViewController.RunBusinessOperation);
            }
        }
    }
}
