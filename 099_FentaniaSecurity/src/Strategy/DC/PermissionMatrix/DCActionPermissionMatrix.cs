/*
 * Builds the rows of an action permission matrix, one row for each action in the application
 * model. A row is bound to the stored permission record for that action id when one exists, and
 * otherwise to the owner. Stored records whose action id does not appear in the model get no row.
 */
using System.Collections.Generic;
using Fentania.Model;
using DevExpress.ExpressApp.Security;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Security.Strategy;
using DevExpress.Xpo;

namespace Fentania.Security.Strategy.DC.PermissionMatrix {
    public class DCActionPermissionMatrix {
        public IList<DCActionPermissionMatrixItem> ActionPermissions { get; private set; }
        public DCActionPermissionMatrix(IPermissionMatrixActionPermissionsOwner owner, IEnumerable<IDCSecuritySystemActionOperationPermissionObject> sourcePermissions) {
            Dictionary<string, IDCSecuritySystemActionOperationPermissionObject> existItems = new Dictionary<string, IDCSecuritySystemActionOperationPermissionObject>();
            foreach (IDCSecuritySystemActionOperationPermissionObject actionOperationPermissionObject in sourcePermissions) {
                // Records without an action id are ignored. When two records share an id, the
                // later one wins.
                if (actionOperationPermissionObject.ActionId != null)
                    existItems[actionOperationPermissionObject.ActionId] = actionOperationPermissionObject;
			}
            ActionPermissions = new List<DCActionPermissionMatrixItem>();
            foreach (DevExpress.ExpressApp.Model.IModelAction modelAction in FentaniaSecuritySystem.ApplicationModel.ActionDesign.Actions) {
                IDCSecuritySystemActionOperationPermissionObject permissionObject;
				ActionPermissions.Add(existItems.TryGetValue(modelAction.Id, out permissionObject) ? new DCActionPermissionMatrixItem(modelAction, permissionObject) : new DCActionPermissionMatrixItem(modelAction, owner));
            }
        }
    }
}
