/*
 * Builds one matrix row for every action in the application model's ActionDesign. Each row is
 * paired with the stored permission that has the same action id. When there is none, the row is
 * paired with the owner instead, so that a permission can be created once the row is edited.
 */
using System.Collections.Generic;
using System.Linq;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Utils;
using DevExpress.Persistent.Base;

using IModelAction = DevExpress.ExpressApp.Model.IModelAction;

namespace Fentania.Security.DC.PermissionMatrix {
    public class DCActionPermissionMatrix {
        public IList<DCActionPermissionMatrixItem> ActionPermissions { get; private set; }

        public DCActionPermissionMatrix(IPermissionMatrixActionPermissionsOwner owner, IEnumerable<IDCSecuritySystemActionOperationPermissionObject> sourcePermissions) {
            var dictionary = new Dictionary<string, IDCSecuritySystemActionOperationPermissionObject>();
            // Permissions without an ActionId are skipped. If two permissions share an id, the
            // later one in the sequence wins.
            foreach(IDCSecuritySystemActionOperationPermissionObject permission in sourcePermissions.Where(a => a.ActionId != null)) {
                dictionary[permission.ActionId] = permission;
            }
            
            ActionPermissions = new List<DCActionPermissionMatrixItem>();
            foreach(IModelAction action in FentaniaSecuritySystem.ApplicationModel.ActionDesign.Actions) {
                IDCSecuritySystemActionOperationPermissionObject permission;
                ActionPermissions.Add(dictionary.TryGetValue(action.Id, out permission) ? new DCActionPermissionMatrixItem(action, permission) : new DCActionPermissionMatrixItem(action, owner));
            }
        }
    }
}
