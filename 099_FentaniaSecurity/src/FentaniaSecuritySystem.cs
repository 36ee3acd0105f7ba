/*
 * Seeds and checks named security roles for an application running under SecurityStrategyComplex.
 * Each Create method looks up a role by name in the given object space and builds it only when it
 * is missing. The first pair works on SecuritySystemRole objects and the DC pair works on the
 * IDCSecuritySystem interfaces. None of them commit, so the caller must call CommitChanges. The
 * IsRoleAssigned family compares role names held by a user, and SynchronizeWithModel creates a
 * stored role for each role declared in the application model, gated by the static
 * SinchronizeWithModel flag through SynchronizeWithModelIfNecessary.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Principal;

using DevExpress.Data.Filtering;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Security;
using DevExpress.ExpressApp.Security.Strategy;
using DevExpress.Persistent.Base;
using DevExpress.Utils;
using Fentania.Security.Model;
using Fentania.Model;

namespace Fentania.Security
{
    public class FentaniaSecuritySystem
    {
        /// <summary>
        /// These names serve both as lookup keys and as the names of created roles, and
        /// IsAdministrator matches on AdministratorRoleName, so renaming a stored role breaks that
        /// check.
        /// </summary>
        public const string AdministratorRoleName = "Administrator";
        public const string UsersRoleName = "Users";

        [Obsolete("Use FentaniaModule.Application.Model")]
        public static void Setup(IModelApplication applicationModel)
        {
        }

        /// <summary>
        /// Reads FentaniaModule.Application on every access, so it returns whatever model that
        /// application holds at call time.
        /// </summary>
        public static IModelApplication ApplicationModel
        {
            get
            {
                return FentaniaModule.Application.Model;
            }
        }

        /// <summary>
        /// Static switch read by SynchronizeWithModelIfNecessary; it defaults to false, so
        /// synchronization happens only after something sets it to true.
        /// </summary>
        public static bool SinchronizeWithModel { set; get; }

        /// <summary>
        /// Finds or creates the administrative role and, when no users exist at all, creates one
        /// for the current Windows account linked to that role. Returns null without touching the
        /// object space when the active strategy is not SecurityStrategyComplex.
        /// </summary>
        public static ISecurityRole CreateAdministratorSecurityRole(IObjectSpace objectSpace)
        {
            SecurityStrategyComplex security = SecuritySystem.Instance as SecurityStrategyComplex;
            if (security == null)
            {
                Tracing.Tracer.LogWarning("--> '{0}' role doesn't created. '{1}' expected.", AdministratorRoleName, typeof(SecurityStrategyComplex).Name);
                return null;
            }

            // The lookup is by exact Name, so a repeated call reuses the stored role instead of
            // creating a duplicate; an existing role keeps its current IsAdministrative value.
            SecuritySystemRole role = (SecuritySystemRole)objectSpace.FindObject(security.RoleType, new DevExpress.Data.Filtering.BinaryOperator("Name", AdministratorRoleName));
            if (role == null)
            {
                role = (SecuritySystemRole)objectSpace.CreateObject(security.RoleType);
                role.Name = AdministratorRoleName;
                role.IsAdministrative = true;
            }
            // This counts every user, not only administrators: with one or more users present no
            // account is added, while with zero, as on an empty database, the Windows login
            // becomes the first user.
            int count = objectSpace.CreateCollection(security.UserType).Count;
            if (count <= 0)
            {
                WindowsIdentity currentWindowsUser = WindowsIdentity.GetCurrent();
                if (currentWindowsUser != null)
                {
                    Tracing.Tracer.LogVerboseText("Добавляю пользователя '{0}'", currentWindowsUser.Name);
                    SecuritySystemUser user = (SecuritySystemUser)objectSpace.CreateObject(security.UserType);
                    user.UserName = currentWindowsUser.Name;
                    user.SetPassword("");
                    Tracing.Tracer.LogVerboseText("Добавляю пользователя '{0}' в роль '{1}'", currentWindowsUser.Name, AdministratorRoleName);
                    user.Roles.Add(role);
                }
            }
            return role;
        }//CreateAdministratorSecurityRole

        /// <summary>
        /// Finds or creates a restricted role named roleName. A new role gets read and navigate on
        /// the user type limited to the current user's own record, write on two password-related
        /// user members, and read and navigate on the role type limited to the role with this name.
        /// An existing role is returned unchanged, so edits to these grants do not reach stored
        /// roles. Returns null when the strategy is not SecurityStrategyComplex.
        /// </summary>
        public static ISecurityRole CreateUsersSecurityRole(IObjectSpace objectSpace, string roleName = UsersRoleName)
        {
            SecurityStrategyComplex security = SecuritySystem.Instance as SecurityStrategyComplex;
            if (security == null)
            {
                Tracing.Tracer.LogWarning("--> '{0}' role doesn't created. '{1}' expected.", roleName, typeof(SecurityStrategyComplex).Name);
                return null;
            }

            SecuritySystemRole role = (SecuritySystemRole)objectSpace.FindObject(security.RoleType, new DevExpress.Data.Filtering.BinaryOperator("Name", roleName));
            if (role == null)
            {
                role = (SecuritySystemRole)objectSpace.CreateObject(security.RoleType);
                role.Name = roleName;

                SecuritySystemTypePermissionObject permissionObject = objectSpace.CreateObject<SecuritySystemTypePermissionObject>();
                permissionObject.TargetType = security.UserType;

                SecuritySystemObjectPermissionsObject permissionForCurrentUser = objectSpace.CreateObject<SecuritySystemObjectPermissionsObject>();
                // CurrentUserId() is evaluated for whoever is logged on, so each user reaches only
                // their own user object through this grant.
                permissionForCurrentUser.Criteria = "[Oid] = CurrentUserId()";
                permissionForCurrentUser.AllowNavigate = true;
                permissionForCurrentUser.AllowRead = true;
                permissionObject.ObjectPermissions.Add(permissionForCurrentUser);
                role.TypePermissions.Add(permissionObject);

                SecuritySystemTypePermissionObject permissionObjectUsers = objectSpace.CreateObject<SecuritySystemTypePermissionObject>();
                permissionObjectUsers.TargetType = security.UserType;
                role.TypePermissions.Add(permissionObjectUsers);

                SecuritySystemMemberPermissionsObject readOnlyProperties = objectSpace.CreateObject<SecuritySystemMemberPermissionsObject>();
                // Members is a semicolon-separated list of property names that must match members
                // of the user type by name.
                readOnlyProperties.Members = "ChangePasswordOnFirstLogon; StoredPassword";
                readOnlyProperties.AllowWrite = true;
                permissionObjectUsers.MemberPermissions.Add(readOnlyProperties);

                SecuritySystemTypePermissionObject permissionObjectRole = objectSpace.CreateObject<SecuritySystemTypePermissionObject>();
                permissionObjectRole.TargetType = security.RoleType;
                role.TypePermissions.Add(permissionObjectRole);

                SecuritySystemObjectPermissionsObject permissionForRole = objectSpace.CreateObject<SecuritySystemObjectPermissionsObject>();
                // The criterion is built through CriteriaOperator.Parse with roleName as a
                // parameter, so a name containing a quote is escaped in the stored string instead
                // of breaking the expression.
                permissionForRole.Criteria = CriteriaOperator.Parse("[Name] = ?", roleName).ToString();
                permissionForRole.AllowNavigate = true;
                permissionForRole.AllowRead = true;
                permissionObjectRole.ObjectPermissions.Add(permissionForRole);
            }
            return role;
        }//CreateUsersSecurityRole

        /// <summary>
        /// Domain-component counterpart of CreateAdministratorSecurityRole: the role and the first
        /// user go through IDCSecuritySystemRole and IDCSecuritySystemUser, and the user is linked
        /// through DCRoles. No password is set on the new user here.
        /// </summary>
        public static ISecurityRole DCCreateAdministratorSecurityRole(IObjectSpace objectSpace)
        {
            SecurityStrategyComplex security = SecuritySystem.Instance as SecurityStrategyComplex;
            if (security == null)
            {
                Tracing.Tracer.LogWarning("--> '{0}' role doesn't created. '{1}' expected.", AdministratorRoleName, typeof(SecurityStrategyComplex).Name);
                return null;
            }

            Fentania.Security.Strategy.DC.IDCSecuritySystemRole role = (Fentania.Security.Strategy.DC.IDCSecuritySystemRole)objectSpace.FindObject(security.RoleType, new DevExpress.Data.Filtering.BinaryOperator("Name", AdministratorRoleName));
            if (role == null)
            {
                role = (Fentania.Security.Strategy.DC.IDCSecuritySystemRole)objectSpace.CreateObject(security.RoleType);
                role.IsAdministrative = true;
                role.Name = AdministratorRoleName;
            }
            int count = objectSpace.CreateCollection(security.UserType).Count;
            if (count <= 0)
            {
                WindowsIdentity currentWindowsUser = WindowsIdentity.GetCurrent();
                if (currentWindowsUser != null)
                {
                    Tracing.Tracer.LogVerboseText("Добавляю пользователя '{0}'", currentWindowsUser.Name);
                    Fentania.Security.Strategy.DC.IDCSecuritySystemUser user = (Fentania.Security.Strategy.DC.IDCSecuritySystemUser)objectSpace.CreateObject(security.UserType);
                    user.UserName = currentWindowsUser.Name;
                    Tracing.Tracer.LogVerboseText("Добавляю пользователя '{0}' в роль '{1}'", currentWindowsUser.Name, AdministratorRoleName);
                    user.DCRoles.Add(role);
                }
            }
            return role;
        }//DCCreateAdministratorSecurityRole

        /// <summary>
        /// Domain-component counterpart of CreateUsersSecurityRole, building the same three type
        /// permissions through the IDC interfaces.
        /// </summary>
        public static ISecurityRole DCCreateUsersSecurityRole(IObjectSpace objectSpace, string roleName = UsersRoleName)
        {
            SecurityStrategyComplex security = SecuritySystem.Instance as SecurityStrategyComplex;
            if (security == null)
            {
                Tracing.Tracer.LogWarning("--> '{0}' role doesn't created. '{1}' expected.", roleName, typeof(SecurityStrategyComplex).Name);
                return null;
            }

            Fentania.Security.Strategy.DC.IDCSecuritySystemRole role = (Fentania.Security.Strategy.DC.IDCSecuritySystemRole)objectSpace.FindObject(security.RoleType, new DevExpress.Data.Filtering.BinaryOperator("Name", roleName));
            if (role == null)
            {
                role = (Fentania.Security.Strategy.DC.IDCSecuritySystemRole)objectSpace.CreateObject(security.RoleType);
                role.Name = roleName;

                Fentania.Security.Strategy.DC.IDCSecuritySystemTypePermissionObject permissionObject = objectSpace.CreateObject<Fentania.Security.Strategy.DC.IDCSecuritySystemTypePermissionObject>();
                permissionObject.TargetType = security.UserType;
                role.TypePermissions.Add(permissionObject);

                Fentania.Security.Strategy.DC.IDCSecuritySystemObjectPermissionsObject permissionForCurrentUser = objectSpace.CreateObject<Fentania.Security.Strategy.DC.IDCSecuritySystemObjectPermissionsObject>();
                permissionForCurrentUser.Criteria = "[Oid] = CurrentUserId()";
                permissionForCurrentUser.AllowNavigate = true;
                permissionForCurrentUser.AllowRead = true;
                permissionObject.ObjectPermissions.Add(permissionForCurrentUser);

                Fentania.Security.Strategy.DC.IDCSecuritySystemTypePermissionObject permissionUserType = objectSpace.CreateObject<Fentania.Security.Strategy.DC.IDCSecuritySystemTypePermissionObject>();
                permissionUserType.TargetType = security.UserType;
                role.TypePermissions.Add(permissionUserType);

                Fentania.Security.Strategy.DC.IDCSecuritySystemMemberPermissionsObject readOnlyProperties = objectSpace.CreateObject<Fentania.Security.Strategy.DC.IDCSecuritySystemMemberPermissionsObject>();
                readOnlyProperties.Members = "ChangePasswordOnFirstLogon; StoredPassword";
                readOnlyProperties.AllowWrite = true;
                permissionUserType.MemberPermissions.Add(readOnlyProperties);

                Fentania.Security.Strategy.DC.IDCSecuritySystemTypePermissionObject permissionRoleType = objectSpace.CreateObject<Fentania.Security.Strategy.DC.IDCSecuritySystemTypePermissionObject>();
                permissionRoleType.TargetType = security.RoleType;
                role.TypePermissions.Add(permissionRoleType);

                Fentania.Security.Strategy.DC.IDCSecuritySystemObjectPermissionsObject permissionForRole = objectSpace.CreateObject<Fentania.Security.Strategy.DC.IDCSecuritySystemObjectPermissionsObject>();
                permissionForRole.Criteria = CriteriaOperator.Parse("[Name] = ?", roleName).ToString();
                permissionForRole.AllowNavigate = true;
                permissionForRole.AllowRead = true;
                permissionRoleType.ObjectPermissions.Add(permissionForRole);
            }
            return role;
        }//DCCreateUsersSecurityRole

        /// <summary>
        /// Returns true when the user holds a role whose Name is exactly AdministratorRoleName; it
        /// does not look at IsAdministrative.
        /// </summary>
        public static bool IsAdministrator(ISecurityUserWithRoles user)
        {
            return IsRoleAssigned(user, AdministratorRoleName);
        }

        /// <summary>
        /// Names are compared with string ==, which is ordinal and case-sensitive, so
        /// 'administrator' does not match 'Administrator'. Throws ArgumentNullException for a null
        /// user or roleName, and a user with no roles yields false.
        /// </summary>
        public static bool IsRoleAssigned(ISecurityUserWithRoles user, string roleName)
        {
            if (user == null)
            {
                throw new ArgumentNullException("user");
            }
            if (roleName == null)
            {
                throw new ArgumentNullException("roleName");
            }

            return user.Roles.Any(role => role.Name == roleName);
        }

        /// <summary>
        /// Delegates by name, so any role object with the same Name counts as assigned.
        /// </summary>
        public static bool IsRoleAssigned(ISecurityUserWithRoles user, ISecurityRole role)
        {
            return IsRoleAssigned(user, role.Name);
        }

        /// <summary>
        /// Returns true at the first listed role the user holds and false for an empty list. A null
        /// user raises ArgumentNullException from IsRoleAssigned only when roles is non-empty.
        /// </summary>
        public static bool IsAnyRoleAssigned(ISecurityUserWithRoles user, ICollection<SecuritySystemRole> roles)
        {
            if (roles == null)
            {
                throw new ArgumentNullException("roles");
            }

            return roles.Any(role => IsRoleAssigned(user, role));
        }

        /// <summary>
        /// String-list variant: it stops at the first exactly matching name and returns false for
        /// an empty list.
        /// </summary>
        public static bool IsAnyRoleAssigned(SecuritySystemUser user, ICollection<string> roles)
        {
            if (roles == null)
            {
                throw new ArgumentNullException("roles");
            }

            return roles.Any(roleName => IsRoleAssigned(user, roleName));
        }

        /// <summary>
        /// Creates a stored role for each role Id declared in the model's Fentania security
        /// section, skips ones that already exist, then commits once. It runs only when CheckRole
        /// accepts the role type; otherwise it logs a warning and commits nothing. Any exception is
        /// logged, uncommitted changes are rolled back, and nothing is rethrown.
        /// </summary>
        public static void SynchronizeWithModel(IObjectSpace objectSpace, Fentania.Model.IModelApplicationFentania modelApplicationFentania)
        {
            Guard.ArgumentNotNull(objectSpace, "objectSpace");
            Guard.ArgumentNotNull(modelApplicationFentania, "modelApplicationFentania");
            try
            {
                // This is a direct cast, so a strategy that is not an IRoleTypeProvider throws
                // InvalidCastException, which the catch below handles.
                IRoleTypeProvider security = (IRoleTypeProvider)SecuritySystem.Instance;

                Tracing.Tracer.LogVerboseText("Начинаю синхронизацию модели безопасности по модели");
                if (!CheckRole(security))
                {
                    Tracing.Tracer.LogWarning("\tRole: ожидается класс '{0}'", typeof(DevExpress.Xpo.XPBaseObject));
                }
                else
                {
                    Tracing.Tracer.LogVerboseText("Добавляю роли из бизнес-модели");
                    foreach (Model.IModelRole roleModel in modelApplicationFentania.Fentania().Security().Roles)
                    {
                        Model.IModelRole role = roleModel;
                        // The trailing true makes FindObject also search objects created but not
                        // yet saved in this object space, so two model roles with the same Id
                        // yield one stored role.
                        DevExpress.Xpo.XPBaseObject securityRole = (DevExpress.Xpo.XPBaseObject)objectSpace.FindObject(security.RoleType, new DevExpress.Data.Filtering.BinaryOperator("Name", role.Id), true);
                        if (securityRole == null)
                        {
                            Tracing.Tracer.LogVerboseText("Создаю роль '{0}'", role.Id);
                            securityRole = (DevExpress.Xpo.XPBaseObject)objectSpace.CreateObject(security.RoleType);
                            securityRole.SetMemberValue("Name", role.Id);
                        }
                    }
                    objectSpace.CommitChanges();
                }
                Tracing.Tracer.LogVerboseText("Завершил синхронизацию модели безопасности по модели");
            }
            catch (Exception e)
            {
                Tracing.Tracer.LogError(e);
                objectSpace.Rollback();
            }
        }//SynchronizeWithModel

        /// <summary>
        /// Synchronizes only when the active strategy implements ISecurityComplex and the
        /// SinchronizeWithModel flag is true; otherwise it does nothing.
        /// </summary>
        public static void SynchronizeWithModelIfNecessary(IObjectSpace objectSpace, Fentania.Model.IModelApplicationFentania model)
        {
            if (SecuritySystem.Instance is ISecurityComplex && SinchronizeWithModel)
            {
                SynchronizeWithModel(objectSpace, model);
            }
        }

        /// <summary>
        /// Returns true only when XafTypesInfo knows the role type and marks it as a domain
        /// component; an unregistered type yields false rather than an exception.
        /// </summary>
        public static bool CheckRole(IRoleTypeProvider security)
        {
            DevExpress.ExpressApp.DC.ITypeInfo typeInfo = XafTypesInfo.Instance.FindTypeInfo(security.RoleType);
            return typeInfo != null && typeInfo.IsDomainComponent;
        }//CheckRole
    }//FentaniaSecuritySystem
}
