// Stand-in for the DevExpress framework, which is not available here.
using System.Collections.Generic;
using System.Linq;
using DevExpress.Persistent.Base;
using DevExpress.Xpo;

namespace DevExpress.ExpressApp.Security.Strategy {
    // A stored user whose permissions are those of its roles.
    [ImageName("BO_User")]
    public class SecuritySystemUser : SecurityUserBase, ISecurityUserWithRoles, IOperationPermissionProvider {
        public const string UsersRolesAssociation = "SecuritySystemUsers-SecuritySystemRoles";

        public SecuritySystemUser(Session session) : base(session) { }
        [Association(UsersRolesAssociation)]
        public XPCollection<SecuritySystemRole> Roles {
            get { return GetCollection<SecuritySystemRole>("Roles"); }
        }
        IList<ISecurityRole> ISecurityUserWithRoles.Roles {
            get { return Roles.Cast<ISecurityRole>().ToList(); }
        }
        public IEnumerable<IOperationPermission> GetPermissions() {
            return new IOperationPermission[0];
        }
        public IEnumerable<IOperationPermissionProvider> GetChildren() {
            return Roles.Cast<IOperationPermissionProvider>().ToList();
        }
    }
}
