/*
 * Domain logic for a role, collecting its own permissions and those of every role reachable
 * through ChildRoles, and listing its child permission providers. Roles already visited are
 * skipped, so each role contributes once and cyclic child links do not recurse forever.
 */
using System.Collections.Generic;
using System.Linq;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Security;
using DevExpress.ExpressApp.Utils;

namespace Fentania.Security.Strategy.DC {
  [DomainLogic(typeof(IDCSecuritySystemRole))]
  public class IDCSecuritySystemRole_Logic {
    protected void FillPermissionsRecursive(IObjectSpace objectSpace, List<IOperationPermission> permissions, List<IDCSecuritySystemRole> collectedRoles, IEnumerable<IDCSecuritySystemRole> targetRoles) {
      // The visited list is shared across the whole walk, and Where runs lazily, so a role added
      // deeper down is skipped later too; e.g. A with children B and C, where C lists A, yields A,
      // B, C once each.
      foreach(IDCSecuritySystemRole role in targetRoles.Where(role => !collectedRoles.Contains(role))) {
        collectedRoles.Add(role);
        permissions.AddRange(GetOwnedPermissions(role, objectSpace));
        FillPermissionsRecursive(objectSpace, permissions, collectedRoles, role.ChildRoles);
      }
    }
    IEnumerable<IOperationPermission> GetOwnedPermissions(IDCSecuritySystemRole role, IObjectSpace objectSpace) {
      IDCSecuritySystemRoleBase_Logic roleBaseLogic = new IDCSecuritySystemRoleBase_Logic();
      return roleBaseLogic.GetPermissions(role, objectSpace);
    }
    public IEnumerable<IOperationPermission> GetPermissions(IDCSecuritySystemRole instance, IObjectSpace objectSpace) {
      List<IOperationPermission> result = new List<IOperationPermission>();
      FillPermissionsRecursive(objectSpace, result, new List<IDCSecuritySystemRole>(), new IDCSecuritySystemRole[] { instance });
      return result;
    }
    public IEnumerable<IOperationPermissionProvider> GetChildren(IDCSecuritySystemRole instance) {
      List<IOperationPermissionProvider> children = new List<IOperationPermissionProvider>();
      // Type permission providers come first, then the child roles themselves as providers.
      children.AddRange(new IDCSecuritySystemTypePermissionsObjectOwner_Logic().GetChildren(instance));
      children.AddRange(new EnumerableConverter<IOperationPermissionProvider, IDCSecuritySystemRole>(instance.ChildRoles));
      return children;
    }
    public void OnDeleting(IDCSecuritySystemRole sender) {
      // Detaches every user from the role before it is deleted.
      sender.Users.Clear();
    }
  }
}
