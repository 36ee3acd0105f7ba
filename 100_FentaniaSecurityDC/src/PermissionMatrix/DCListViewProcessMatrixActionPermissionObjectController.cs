/*
 * Keeps action permission matrix rows consistent when a row is shown in another view. While active
 * on a list of DCActionPermissionMatrixItem rows, it handles CustomizeShowViewParameters. If the
 * created view uses a different object space, it replaces that view's current row with a new item
 * whose source or owner has been fetched into that object space.
 */
using System;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.Persistent.Base;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.ExpressApp.Model;
using Fentania.DC;
using Fentania.Model;
using DevExpress.ExpressApp.Editors;

namespace Fentania.Security.DC.PermissionMatrix
{
    public class DCListViewProcessMatrixActionPermissionObjectController : ViewController<ListView> {

        public DCListViewProcessMatrixActionPermissionObjectController() : base() {
            TargetObjectType = typeof(DCActionPermissionMatrixItem);
        }

        protected override void OnActivated() {
            base.OnActivated();
            ListViewProcessCurrentObjectController processObjectController = Frame.GetController<ListViewProcessCurrentObjectController>();
            if(processObjectController != null) {
                // The handler is attached on activation and removed on deactivation, so it does
                // not stay attached after the view is deactivated.
                processObjectController.CustomizeShowViewParameters += new EventHandler<CustomizeShowViewParametersEventArgs>(processObjectController_CustomizeShowViewParameters);
            }
        }

        protected override void OnDeactivated() {
            base.OnDeactivated();
            ListViewProcessCurrentObjectController processObjectController = Frame.GetController<ListViewProcessCurrentObjectController>();
            if(processObjectController != null) {
                // Removal works with a new delegate because delegates for the same method on the
                // same target compare equal.
                processObjectController.CustomizeShowViewParameters -= new EventHandler<CustomizeShowViewParametersEventArgs>(processObjectController_CustomizeShowViewParameters);
            }
        }

        void processObjectController_CustomizeShowViewParameters(object sender, CustomizeShowViewParametersEventArgs e) {
            IObjectSpace createdObjectSpace = e.ShowViewParameters.CreatedView.ObjectSpace;
            DCActionPermissionMatrixItem permissionObject = e.ShowViewParameters.CreatedView.CurrentObject as DCActionPermissionMatrixItem;
            // Rows shown in this controller's own object space are left unchanged.
            if(permissionObject != null && createdObjectSpace != ObjectSpace) {
                if(permissionObject.Source != null) {
                    // The action model node is found by the source's ActionId, and the source is
                    // fetched with GetObject, so edits in the new view apply to that object
                    // space's copy.
                    e.ShowViewParameters.CreatedView.CurrentObject = 
                        new DCActionPermissionMatrixItem(Application.Model.ActionDesign.Actions[permissionObject.Source.ActionId], createdObjectSpace.GetObject(permissionObject.Source));
                }
                else if(permissionObject.Owner != null) {
                    // Without a source, the row is rebuilt from its action id and the owner
                    // fetched into the new space, so a permission is created there on first edit.
                    e.ShowViewParameters.CreatedView.CurrentObject = new DCActionPermissionMatrixItem(Application.Model.ActionDesign.Actions[permissionObject.Action], createdObjectSpace.GetObject(permissionObject.Owner));
                }
                else {
                    // A row with neither a source nor an owner cannot be rebuilt.
                    throw new ArgumentException();
                }
            }
        }
    }
}
