/*
 * Domain logic for the DC security user. It sets defaults for a new user and hashes and compares
 * passwords through SecurityUserBase. It also exposes DCRoles both as the user's roles and as its
 * permission providers, because the user itself contributes no permissions.
 */
using System.Collections.Generic;
using System.Linq;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Security;
using DevExpress.ExpressApp.Utils;
using DevExpress.Xpo;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.DC.Xpo;

namespace Fentania.Security.Strategy.DC {
    [DomainLogic(typeof(IDCSecuritySystemUser))]
    public class IDCSecuritySystemUser_Logic {
        /// <summary>
        /// New users start active, with an empty user name.
        /// </summary>
        public void AfterConstruction(IDCSecuritySystemUser instance, IObjectSpace objectSpace) {
            instance.IsActive = true;
            instance.UserName = string.Empty;
        }
        public bool ComparePassword(IDCSecuritySystemUser instance, string password) {
            return SecurityUserBase.ComparePassword(instance.StoredPassword, password);
        }
        public IEnumerable<IOperationPermission> GetPermissions(IDCSecuritySystemUser instance) {
            return new IOperationPermission[0];
        }
        public IEnumerable<IOperationPermissionProvider> GetChildren(IDCSecuritySystemUser instance) {
            return new EnumerableConverter<IOperationPermissionProvider, IDCSecuritySystemRole>(instance.DCRoles);
        }
        /// <summary>
        /// Stores the output of GeneratePassword, which ComparePassword later checks a candidate
        /// against.
        /// </summary>
        public void SetPassword(IDCSecuritySystemUser instance, string password) {
            instance.StoredPassword = SecurityUserBase.GeneratePassword(password);
        }
        public IList<DevExpress.ExpressApp.Security.ISecurityRole> Get_Roles(IDCSecuritySystemUser instance) {
            // Builds a new list on each call, so changes to it do not alter DCRoles.
            return instance.DCRoles.Cast<ISecurityRole>().ToList();
        }
        /// <summary>
        /// Removes all role links before the user is deleted.
        /// </summary>
        public void OnDeleting(IDCSecuritySystemUser sender) {
            sender.DCRoles.Clear();
        }
    }
}
