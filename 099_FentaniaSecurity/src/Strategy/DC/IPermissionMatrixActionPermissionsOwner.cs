/*
 * Requires a CreateItem that returns an action permission object for an action name.
 */
using System;
namespace Fentania.Security.Strategy.DC{
	public interface IPermissionMatrixActionPermissionsOwner {
		IDCSecuritySystemActionOperationPermissionObject CreateItem(String actionName);
	}
}
