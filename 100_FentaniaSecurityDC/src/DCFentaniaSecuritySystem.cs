/*
 * Seeds two security roles through the SecurityStrategyComplex installed as
 * SecuritySystem.Instance, reading its RoleType and UserType at run time rather than using fixed
 * classes. Both methods look a role up by Name and reuse a role that is found. They only add
 * objects to the given object space and leave committing to the caller. The administrator method
 * may also create a first user, while the users method builds its permission set only for a role
 * it creates.
 */
using System.Security.Principal;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Security;
using DevExpress.Persistent.Validation;
using DevExpress.Xpo;
using DevExpress.Persistent.Base;
using Fentania.Base;

namespace Fentania.Security.DC {
	public class DCFentaniaSecuritySystem : FentaniaSecuritySystem {
		/// <summary>
		/// Returns null and logs a warning when the active strategy is not SecurityStrategyComplex.
		/// Otherwise it returns the found or new role, and sets IsAdministrative on every call,
		/// even for a role that already existed.
		/// </summary>
		public static ISecurityRole DCCreateAdministratorSecurityRole(IObjectSpace objectSpace) {
			var securityStrategyComplex = SecuritySystem.Instance as SecurityStrategyComplex;
			if(securityStrategyComplex == null) {
				Tracing.Tracer.LogWarning("--> '{0}' role doesn't created. '{1}' expected.", "Administrator", typeof(SecurityStrategyComplex).Name);
				return null;
			}
			var role = (IDCSecuritySystemRole)objectSpace.FindObject(securityStrategyComplex.RoleType, new BinaryOperator("Name", "Administrator"));
			if(role == null) {
				role = (IDCSecuritySystemRole)objectSpace.CreateEntity(securityStrategyComplex.RoleType);
				role.Name = "Administrator";
			}
			role.IsAdministrative = true;
			var allUsers = objectSpace.CreateCollection(securityStrategyComplex.UserType);
			// Counting every user decides whether to bootstrap. Only an empty user table gets a
			// new user, so the first run makes the current Windows account an administrator and
			// later runs add nobody.
			int userCount = allUsers.Count;
			if(userCount <= 0) {
				WindowsIdentity wi = WindowsIdentity.GetCurrent();
				if(wi != null) {
					Tracing.Tracer.LogVerboseText(@"Adding user '{0}'", wi.Name);
					var user = (IDCSecuritySystemUser)objectSpace.CreateEntity(securityStrategyComplex.UserType);
					user.UserName = wi.Name;
					Tracing.Tracer.LogVerboseText(@"Assigning role '{1}' to user '{0}'", user.UserName, "Administrator");
					user.DCRoles.Add(role);
				}
			}
			return role;
		}
		/// <summary>
		/// Permissions are built only when no role with roleName exists. An existing role is
		/// returned unchanged, so changes to this block do not reach databases that already hold
		/// the role.
		/// </summary>
		public static ISecurityRole DCCreateUsersSecurityRole(IObjectSpace objectSpace, string roleName = "Users") {
			var securityStrategyComplex = SecuritySystem.Instance as SecurityStrategyComplex;
			if(securityStrategyComplex == null) {
				Tracing.Tracer.LogWarning("--> '{0}' role doesn't created. '{1}' expected.", roleName, typeof(SecurityStrategyComplex).Name);
				return null;
			}
			var role = (IDCSecuritySystemRole)objectSpace.FindObject(securityStrategyComplex.RoleType, new BinaryOperator("Name", roleName));
			if(role == null) {
				role = (IDCSecuritySystemRole)objectSpace.CreateObject(securityStrategyComplex.RoleType);
				role.Name = roleName;
				// First grant: read and navigate on user objects, narrowed by criteria to the
				// record whose Oid equals the logged-on user's id.
				var typePermission1 = objectSpace.CreateObject<IDCSecuritySystemTypePermissionObject>();
				typePermission1.TargetType = securityStrategyComplex.UserType;
				role.TypePermissions.Add(typePermission1);
				var objectPermission1 = objectSpace.CreateObject<IDCSecuritySystemObjectPermissionsObject>();
				objectPermission1.Criteria = "[Oid] = CurrentUserId()";
				objectPermission1.AllowNavigate = true;
				objectPermission1.AllowRead = true;
				typePermission1.ObjectPermissions.Add(objectPermission1);
				// Second grant on the user type allows writing the two listed password members,
				// with no criteria attached.
				var typePermission2 = objectSpace.CreateObject<IDCSecuritySystemTypePermissionObject>();
				typePermission2.TargetType = securityStrategyComplex.UserType;
				role.TypePermissions.Add(typePermission2);
				var memberPermission1 = objectSpace.CreateObject<IDCSecuritySystemMemberPermissionsObject>();
				memberPermission1.Members = "ChangePasswordOnFirstLogon; StoredPassword";
				memberPermission1.AllowWrite = true;
				typePermission2.MemberPermissions.Add(memberPermission1);
				var typePermission3 = objectSpace.CreateObject<IDCSecuritySystemTypePermissionObject>();
				typePermission3.TargetType = securityStrategyComplex.RoleType;
				role.TypePermissions.Add(typePermission3);
				var objectPermission2 = objectSpace.CreateObject<IDCSecuritySystemObjectPermissionsObject>();
				// The role name is bound as a parameter and turned back into criteria text, so
				// quotes in it are escaped. For example, "Users" yields [Name] = 'Users', which
				// lets members read only their own role.
				objectPermission2.Criteria = CriteriaOperator.Parse("[Name] = ?", roleName).ToString();
				objectPermission2.AllowNavigate = true;
				objectPermission2.AllowRead = true;
				typePermission3.ObjectPermissions.Add(objectPermission2);
			}
			return role;
		}
	}
}
