/*
 * After each schema update, seeds the administrator role and the "Users" role. This happens only
 * when the active security is complex, provides a role type, and that type implements
 * IDCSecuritySystemRole.
 */
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Updating;
using DevExpress.ExpressApp.Security;

namespace Fentania.Security.DC
{
	public class DCFentaniaSecurityUpdater : ModuleUpdater {
		public DCFentaniaSecurityUpdater(IObjectSpace objectSpace, System.Version currentDBVersion)
			: base(objectSpace, currentDBVersion) {
		}
		public override void UpdateDatabaseAfterUpdateSchema() {
			base.UpdateDatabaseAfterUpdateSchema();
			var complexSecurity = SecuritySystem.Instance as ISecurityComplex;
			var roleTypeProvider = complexSecurity as IRoleTypeProvider;
			if(complexSecurity != null && roleTypeProvider != null && typeof(IDCSecuritySystemRole).IsAssignableFrom(roleTypeProvider.RoleType)) {
				DCFentaniaSecuritySystem.DCCreateAdministratorSecurityRole(ObjectSpace);
				DCFentaniaSecuritySystem.DCCreateUsersSecurityRole(ObjectSpace, "Users");
			}
			// The commit runs even when seeding was skipped, saving whatever the base update
			// added.
			ObjectSpace.CommitChanges();
		}
	}
}
