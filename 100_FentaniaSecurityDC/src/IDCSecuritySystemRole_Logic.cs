/*
 * Domain logic for a role that can nest child roles. GetPermissions walks the role and all its
 * descendants and merges the owned permissions of each one. GetChildren exposes the type
 * permission children and the child roles as permission providers.
 */
using System.Collections.Generic;
using System.Linq;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.DC.Xpo;
using DevExpress.ExpressApp.Security;
using DevExpress.ExpressApp.Utils;
using Fentania.DC;
using Fentania.Security;

namespace Fentania.Security.DC
{
	[DomainLogic(typeof(IDCSecuritySystemRole))]
	public class IDCSecuritySystemRole_Logic : DomainLogicBase<IDCSecuritySystemRole>
	{
		public IDCSecuritySystemRole_Logic(IDCSecuritySystemRole instance) : base(instance)
		{ }

		protected void FillPermissionsRecursive(List<IOperationPermission> permissions, List<IDCSecuritySystemRole> collectedRoles, IEnumerable<IDCSecuritySystemRole> targetRoles)
		{
			// The collected list keeps each role from being visited twice, so cycles end. For
			// example, with A a child of B and B a child of A, starting at A visits A, then B,
			// then skips A.
			foreach(var role in targetRoles.Where(role => !collectedRoles.Contains(role))) {
				collectedRoles.Add(role);
				permissions.AddRange(GetOwnedPermissions(role));
				FillPermissionsRecursive(permissions, collectedRoles, role.ChildRoles);
			}
		}

		IEnumerable<IOperationPermission> GetOwnedPermissions(IDCSecuritySystemRole role)
		{
			return new IDCSecuritySystemRoleBaseLogic(role).GetPermissions();
		}

		public IEnumerable<IOperationPermission> GetPermissions()
		{
			var permissions = new List<IOperationPermission>();
			FillPermissionsRecursive(permissions, new List<IDCSecuritySystemRole>(), new IDCSecuritySystemRole[] { Instance });
			return permissions;
		}
		public IEnumerable<IOperationPermissionProvider> GetChildren()
		{
			var result = new List<IOperationPermissionProvider>();
			result.AddRange(new DCSecuritySystemTypePermissionsObjectOwnerLogic(Instance).GetChildren());
			result.AddRange(new EnumerableConverter<IOperationPermissionProvider, IDCSecuritySystemRole>(Instance.ChildRoles));
			return result;
		}
		public void OnDeleting()
		{
			// Detaches all users, so the role's user links are cleared before the role is deleted.
			Instance.Users.Clear();
		}
	}
}
