/*
 * Answers action-execute requests against a permission dictionary, treating each stored
 * ActionOperationPermission as a block on its action.
 */
using System;
using System.Linq;
using DevExpress.ExpressApp.Security;

namespace Fentania.Security {
  public class ActionOperationPermissionRequestProcessor : PermissionRequestProcessorBase<ActionOperationPermissionRequest> {
    readonly IPermissionDictionary _permissions;
    public ActionOperationPermissionRequestProcessor(IPermissionDictionary permissions) {
      if(permissions == null) {
        throw new ArgumentNullException("permissions");
      }
      _permissions = permissions;
    }
    public override bool IsGranted(ActionOperationPermissionRequest permissionRequest) {
      if(permissionRequest == null) {
        throw new ArgumentNullException("permissionRequest");
      }
      // Granted only when no stored permission matches both operation and action name; e.g. a
      // stored "Delete" permission makes a "Delete" request return false, while "Save" stays
      // granted.
      return _permissions.GetPermissions<ActionOperationPermission>().FirstOrDefault(actionPermission => permissionRequest.Operation == actionPermission.Operation && permissionRequest.ActionName == actionPermission.ActionName) == null;
    }
  }
}
