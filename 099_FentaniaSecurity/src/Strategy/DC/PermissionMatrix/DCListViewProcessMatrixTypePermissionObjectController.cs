/*
 * Targets list views of DCTypePermissionMatrixItem and, while active, hooks the
 * process-current-object controller's CustomizeShowViewParameters event. This makes the detail
 * view opened for a matrix item get an item bound to that view's own object space. The
 * subscription made in OnActivated is removed in OnDeactivated, so the handler does not outlive
 * the view.
 */
using System;
using DevExpress.Xpo;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Security;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.ExpressApp.Xpo;
using DevExpress.ExpressApp.DC.Xpo;
using DevExpress.Persistent.Base;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Utils;
using DevExpress;
using DevExpress.ExpressApp.DC.Annotations;
using System.Security.Permissions;
using Fentania.Security.Strategy.DC.PermissionMatrix;

namespace Fentania.Security.Strategy.DC.PermissionMatrix
{
    public class DCListViewProcessMatrixTypePermissionObjectController : ViewController<ListView> {
        public DCListViewProcessMatrixTypePermissionObjectController() {
		    TargetObjectType = typeof(DCTypePermissionMatrixItem);
	    }
        protected override void OnActivated() {
		    base.OnActivated();
		    ListViewProcessCurrentObjectController processObjectController = Frame.GetController<ListViewProcessCurrentObjectController>();
		    if(processObjectController != null) {
                processObjectController.CustomizeShowViewParameters += new EventHandler<CustomizeShowViewParametersEventArgs>(processObjectController_CustomizeShowViewParameters);
		    }
	    }
	    protected override void OnDeactivated() {
		    base.OnDeactivated();
		    ListViewProcessCurrentObjectController processObjectController = Frame.GetController<ListViewProcessCurrentObjectController>();
		    if(processObjectController != null) {
                // A new delegate over the same method and target equals the one added, so this
                // removes the earlier subscription.
                processObjectController.CustomizeShowViewParameters -= new EventHandler<CustomizeShowViewParametersEventArgs>(processObjectController_CustomizeShowViewParameters);
		    }
	    }

        /// <summary>
        /// When the new view has its own object space, the matrix item is rebuilt there. It is
        /// built from its Source fetched into that space when Source exists, otherwise from its
        /// target type and its Owner fetched into that space. An item with neither Source nor Owner
        /// raises ArgumentException. A view sharing this view's object space keeps the original
        /// item.
        /// </summary>
        private void processObjectController_CustomizeShowViewParameters(object sender, CustomizeShowViewParametersEventArgs e) {
            IObjectSpace objectSpace = e.ShowViewParameters.CreatedView.ObjectSpace;
            DCTypePermissionMatrixItem typePermission = e.ShowViewParameters.CreatedView.CurrentObject as DCTypePermissionMatrixItem;
            if(typePermission != null && objectSpace != ObjectSpace) {
                if(typePermission.Source != null) {
                    e.ShowViewParameters.CreatedView.CurrentObject = new DCTypePermissionMatrixItem(objectSpace.GetObject<IDCSecuritySystemTypePermissionObject>(typePermission.Source));
                } else {
                    if(typePermission.Owner == null) {
                        throw new ArgumentException();
                    }
                    e.ShowViewParameters.CreatedView.CurrentObject = new DCTypePermissionMatrixItem(typePermission.TargetType, objectSpace.GetObject<IPermissionMatrixTypePermissionsOwner>(typePermission.Owner));
                }
            }
        }
    }
}
