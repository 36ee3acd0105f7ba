/*
 * After the schema update, finds the role named "Users" through the role type of the current
 * security system and adds to it an action permission for "OpenAdministratorSettings" with
 * AllowExecute set to false, which denies that role the action. The permission is added only when
 * the role has none with that ActionId yet. An existing permission object with that ActionId is
 * reused if one is found, otherwise a new one is created. If the role is missing or already has
 * the permission, the method returns before CommitChanges is called.
 */
using System;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Security;
using DevExpress.ExpressApp.Updating;
using Fentania.Security.Strategy;
using Fentania.Security.Strategy.DC;

namespace Fentania.BC.Settings.DatabaseUpdate
{
	public class Updater : ModuleUpdater
	{
		public Updater(IObjectSpace objectSpace, Version currentDBVersion) :
			base(objectSpace, currentDBVersion) {
		}
		public override void UpdateDatabaseAfterUpdateSchema()
		{
			base.UpdateDatabaseAfterUpdateSchema();

			// Задать разрешения на выполнение действия "Открыть настройки".

			var complex = SecuritySystem.Instance as ISecurityComplex;
			var roleTypeProvider = complex as IRoleTypeProvider;
			// Both casts must succeed for the role lookup to run; otherwise nothing is changed,
			// but the changes are still committed.
			if (complex != null && roleTypeProvider != null)
			{
			    var role = ObjectSpace.FindObject(roleTypeProvider.RoleType, new BinaryOperator("Name", "Users"));
			    if (role == null) return;

				// The interface-based role type is checked first, so a role type matching both
				// branches is handled here.
				if (typeof(IDCSecuritySystemActionOperationPermissionObjectOwner).IsAssignableFrom(roleTypeProvider.RoleType))
				{
				    var securityRole = (IDCSecuritySystemActionOperationPermissionObjectOwner)role;
                    if (securityRole.ActionPermissions.Any(actionPermission => actionPermission.ActionId == "OpenAdministratorSettings")) return;
                    // The ?? falls back to creating a new permission object only when the search
                    // finds none.
                    var permissionObject = ObjectSpace.FindObject<IDCSecuritySystemActionOperationPermissionObject>(CriteriaOperator.Parse("[ActionId] == ?", "OpenAdministratorSettings")) ?? ObjectSpace.CreateObject<IDCSecuritySystemActionOperationPermissionObject>();
                    permissionObject.ActionId = "OpenAdministratorSettings";
                    permissionObject.AllowExecute = false;
                    securityRole.ActionPermissions.Add(permissionObject);
				}
                else if (typeof(FentaniaSecuritySystemRole).IsAssignableFrom(roleTypeProvider.RoleType))
				{
                    var securityRole = (FentaniaSecuritySystemRole)role;
                    if (securityRole.ActionPermissions.Any(actionPermission => actionPermission.ActionId == "OpenAdministratorSettings")) return;
                    var permissionObject = ObjectSpace.FindObject<SecuritySystemActionPermissionObject>(CriteriaOperator.Parse("[ActionId] == ?", "OpenAdministratorSettings")) ?? ObjectSpace.CreateObject<SecuritySystemActionPermissionObject>();
                    permissionObject.ActionId = "OpenAdministratorSettings";
                    permissionObject.AllowExecute = false;
                    securityRole.ActionPermissions.Add(permissionObject);
				}
			}
			ObjectSpace.CommitChanges();
		}
	}
}
