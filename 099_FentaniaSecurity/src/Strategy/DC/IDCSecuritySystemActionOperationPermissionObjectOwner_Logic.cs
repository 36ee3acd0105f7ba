/*
 * Domain logic for an object that owns action permission records: it gathers their runtime
 * permissions, creates new records already attached to the owner, and caches a matrix view of the
 * records. The matrix is built on the first request and dropped whenever the object is loaded
 * again.
 */
using System.Collections.Generic;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Security;
using Fentania.Security.Strategy.DC.PermissionMatrix;

namespace Fentania.Security.Strategy.DC {
  [DomainLogic(typeof(IDCSecuritySystemActionOperationPermissionObjectOwner))]
  public class IDCSecuritySystemActionOperationPermissionObjectOwner_Logic {
    DCActionPermissionMatrix matrix;
    public void OnLoaded() {
      // Clearing the cache makes the next Get_ActionPermissionMatrix call rebuild it from the
      // freshly loaded ActionPermissions.
      matrix = null;
    }
    public IEnumerable<IOperationPermission> GetPermissions(IDCSecuritySystemActionOperationPermissionObjectOwner instance) {
      List<IOperationPermission> result = new List<IOperationPermission>();
      foreach(IDCSecuritySystemActionOperationPermissionObject actionPermission in instance.ActionPermissions) {
        result.AddRange(actionPermission.GetPermissions());
      }
      return result;
    }
    public IDCSecuritySystemActionOperationPermissionObject CreateItem(IDCSecuritySystemActionOperationPermissionObjectOwner instance, IObjectSpace objectSpace, string actionName) {
      IDCSecuritySystemActionOperationPermissionObject result = objectSpace.CreateObject<IDCSecuritySystemActionOperationPermissionObject>();
      result.ActionId = actionName;
      // The new record joins the owner's collection here, so callers need not link it themselves.
      instance.ActionPermissions.Add(result);
      return result;
    }
    public IList<DCActionPermissionMatrixItem> Get_ActionPermissionMatrix(IDCSecuritySystemActionOperationPermissionObjectOwner instance) {
      if(matrix == null) {
        matrix = new DCActionPermissionMatrix(instance, instance.ActionPermissions);
      }
      return matrix.ActionPermissions;
    }
  }
}
