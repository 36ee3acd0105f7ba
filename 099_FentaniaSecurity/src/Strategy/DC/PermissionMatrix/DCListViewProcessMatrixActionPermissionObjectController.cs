/*
 * Keeps detail views opened from a list of DCActionPermissionMatrixItem rows working in their own
 * object space. While the list is active, the controller subscribes to the framework's
 * process-current-object controller and unsubscribes on deactivation. When a detail view is
 * prepared in a different object space, the handler replaces its item with a new one built from
 * the same model action and from the permission or owner fetched into that space.
 */
using System;

using DevExpress.ExpressApp;
using DevExpress.ExpressApp.SystemModule;

namespace Fentania.Security.Strategy.DC.PermissionMatrix
{
    public class DCListViewProcessMatrixActionPermissionObjectController : ViewController<ListView>
    {
        public DCListViewProcessMatrixActionPermissionObjectController()
            : base()
        {
            TargetObjectType = typeof(DCActionPermissionMatrixItem);
        }

        protected override void OnActivated()
        {
            base.OnActivated();
            // The process controller may be absent from the frame, so subscribing is skipped
            // instead of failing.
            ListViewProcessCurrentObjectController processObjectController = Frame.GetController<ListViewProcessCurrentObjectController>();
            if (processObjectController != null)
            {
                processObjectController.CustomizeShowViewParameters += processObjectController_CustomizeShowViewParameters;
            }
        }

        protected override void OnDeactivated()
        {
            base.OnDeactivated();
            // This mirrors OnActivated so the handler stops firing once the view is deactivated.
            ListViewProcessCurrentObjectController processObjectController = Frame.GetController<ListViewProcessCurrentObjectController>();
            if (processObjectController != null)
            {
                processObjectController.CustomizeShowViewParameters -= processObjectController_CustomizeShowViewParameters;
            }
        }

        private void processObjectController_CustomizeShowViewParameters(object sender, CustomizeShowViewParametersEventArgs e)
        {
            IObjectSpace os = e.ShowViewParameters.CreatedView.ObjectSpace;
            DCActionPermissionMatrixItem matrixItem = e.ShowViewParameters.CreatedView.CurrentObject as DCActionPermissionMatrixItem;
            // When the detail view shares this list's object space the item is usable as is;
            // otherwise its referenced objects belong to another space and are fetched again with
            // GetObject.
            if (matrixItem != null && os != ObjectSpace)
            {
                // An item with Source wraps a stored permission found by its ActionId. Without
                // Source, the item is rebuilt from its Action and Owner, and a missing Owner
                // throws ArgumentException.
                if (matrixItem.Source != null)
                {
                    e.ShowViewParameters.CreatedView.CurrentObject = new DCActionPermissionMatrixItem(Application.Model.ActionDesign.Actions[matrixItem.Source.ActionId], os.GetObject<IDCSecuritySystemActionOperationPermissionObject>(matrixItem.Source));
                }
                else
                {
                    if (matrixItem.Owner == null)
                    {
                        throw new ArgumentException();
                    }
                    e.ShowViewParameters.CreatedView.CurrentObject = new DCActionPermissionMatrixItem(Application.Model.ActionDesign.Actions[matrixItem.Action], os.GetObject<IPermissionMatrixActionPermissionsOwner>(matrixItem.Owner));
                }
            }
        }
    }//DCListViewProcessMatrixActionPermissionObjectController
}
