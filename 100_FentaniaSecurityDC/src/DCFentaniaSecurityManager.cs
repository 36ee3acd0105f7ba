/*
 * Installs a domain-component security manager as the shared Instance and lets callers attach
 * action permissions to a role. The string overload checks its inputs, creates a permission object
 * in the given object space, fills in the action id and execute flag, and adds it to the role's
 * ActionPermissions. The ActionBase overload only checks the action and passes its Id on.
 */
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Security;
using DevExpress.ExpressApp.Utils;

namespace Fentania.Security.DC
{
	/// <summary>
	/// Sealed with a private constructor, so the only instance is the one created by
	/// InitializeFentaniaSecurityManager.
	/// </summary>
	public sealed class DCFentaniaSecurityManager : FentaniaSecurityManager
	{
		DCFentaniaSecurityManager()
		{ }

		public static void InitializeFentaniaSecurityManager()
		{
			Instance = new DCFentaniaSecurityManager();
		}

		public override void SetActionOperationPermission(ISecurityRole role, IObjectSpace objectSpace, string actionId, bool allowExecute)
		{
			Guard.ArgumentNotNull(objectSpace, "objectSpace");
			Guard.ArgumentNotNullOrEmpty(actionId, "actionId");
			// The role must be an IDCSecuritySystemRole, because the cast below reaches its
			// ActionPermissions collection.
			Guard.TypeArgumentIs(typeof(IDCSecuritySystemRole), role.GetType(), "role");
			IDCSecuritySystemActionOperationPermissionObject permission = objectSpace.CreateObject<IDCSecuritySystemActionOperationPermissionObject>();
			permission.ActionId = actionId;
			permission.AllowExecute = allowExecute;
			((IDCSecuritySystemRole)role).ActionPermissions.Add(permission);
		}

		public override void SetActionOperationPermission(ISecurityRole role, IObjectSpace objectSpace, ActionBase action, bool allowExecute)
		{
			Guard.ArgumentNotNull(action, "action");
			SetActionOperationPermission(role, objectSpace, action.Id, allowExecute);
		}
	}
}
