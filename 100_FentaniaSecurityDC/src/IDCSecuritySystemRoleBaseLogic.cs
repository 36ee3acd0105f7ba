/*
 * Gathers all permissions that a single role owns, without following child roles. It takes type
 * permissions through the type permission owner logic and then the action permissions. It adds an
 * IsAdministratorPermission when the role is administrative and a ModelOperationPermission when
 * the role may edit the model.
 */
using System.Collections.Generic;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Security;
using Fentania.DC;
using Fentania.Security;

namespace Fentania.Security.DC
{
	[DomainLogic(typeof(IDCSecuritySystemRoleBase))]
	public class IDCSecuritySystemRoleBaseLogic : DomainLogicBase<IDCSecuritySystemRoleBase>
	{
		public IDCSecuritySystemRoleBaseLogic(IDCSecuritySystemRoleBase instance) : base(instance)
		{ }

		public IEnumerable<IOperationPermission> GetPermissions()
		{
			List<IOperationPermission> result = new List<IOperationPermission>();
			result.AddRange(new DCSecuritySystemTypePermissionsObjectOwnerLogic(Instance).GetPermissions());
			result.AddRange(new IDCSecuritySystemActionOperationPermissionObjectOwner_Logic(Instance).GetPermissions());
			if (Instance.IsAdministrative) {
				result.Add(new IsAdministratorPermission());
			}
			if(Instance.CanEditModel) {
				result.Add(new ModelOperationPermission());
			}
			return result;
		}
	}
}
