/*
 * Grants or denies type operations on rows of the type permission matrix. When a row's detail view
 * is requested, it opens the underlying permission object instead of the row. The detail-view
 * handler is attached to the application only while the controller is active, and it is removed on
 * deactivation.
 */
using System;
using DevExpress.ExpressApp.Security;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.DC;
using System.Linq;
using Fentania.Model;

namespace Fentania.Security.Strategy.DC.PermissionMatrix {
    public class DCPermissionMatrixGrantDenyController : PermissionMatrixGrantDenyControllerBase<DCTypePermissionMatrixItem, IDCSecuritySystemTypePermissionObject> {
        void Application_DetailViewCreating(object sender, DetailViewCreatingEventArgs e) {
            if (e.Obj is DCTypePermissionMatrixItem) {
                // When nested object spaces can be used, the detail view edits in a child of the
                // list's space, so its changes reach the list only when committed.
                IObjectSpace targetSpace = ((XafApplication)sender).ShowViewStrategy.CanUseNestedObjectSpace() ? View.ObjectSpace.CreateNestedObjectSpace() : e.ObjectSpace;
                var customPermission = targetSpace.GetObject(e.Obj) as DCTypePermissionMatrixItem;
                // The row is fetched again in the target space. A row without a permission object
                // gets a new one from its owner for its target type.
                var committedObject = customPermission.Source != null ? targetSpace.GetObject(customPermission.Source) : targetSpace.GetObject(customPermission.Owner).CreateItem(customPermission.TargetType);
                e.View = Application.CreateDetailView(targetSpace, committedObject);
            }
        }
        protected override void DenyOperation(DCTypePermissionMatrixItem permissionMatrixItem, string operation) {
            SetModifier(permissionMatrixItem, operation, false);
            // The refresh shows the changed flags at once.
            View.Refresh();
        }
        protected override void GrantOperation(DCTypePermissionMatrixItem permissionMatrixItem, string operation) {
            SetModifier(permissionMatrixItem, operation, true);
            View.Refresh();
        }
        protected override void OnActivated() {
            base.OnActivated();
            Application.DetailViewCreating += new EventHandler<DetailViewCreatingEventArgs>(Application_DetailViewCreating);
        }
        protected override void OnDeactivated() {
            base.OnDeactivated();
            Application.DetailViewCreating -= new EventHandler<DetailViewCreatingEventArgs>(Application_DetailViewCreating);
        }
        private void SetModifier(DCTypePermissionMatrixItem permissionMatrixItem, string operation, Boolean modifier) {
            if (String.IsNullOrEmpty(operation)) {
                return;
            }
            // One call can name several operations. "Read, Write" splits into "Read" and "Write",
            // the empty piece between ',' and ' ' is dropped, and both flags are set. Names match
            // case-sensitively, and unknown names are ignored.
            foreach (String operationName in operation.Split(new char[] { ' ', ',', ';' }, StringSplitOptions.RemoveEmptyEntries).Where((name) => name != null)) {
                switch (operationName) {
                    case "Read":
                        permissionMatrixItem.Read = modifier;
                        break;
                    case "Write":
                        permissionMatrixItem.Write = modifier;
                        break;
                    case "Create":
                        permissionMatrixItem.Create = modifier;
                        break;
                    case "Delete":
                        permissionMatrixItem.Delete = modifier;
                        break;
                    case "Navigate":
                        permissionMatrixItem.Navigate = modifier;
                        break;
                }
            }
        }
    }
}
