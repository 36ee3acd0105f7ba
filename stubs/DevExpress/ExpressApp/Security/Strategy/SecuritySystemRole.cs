// Stand-in for the DevExpress framework, which is not available here.
using System.Collections.Generic;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.BaseImpl;
using DevExpress.Xpo;

namespace DevExpress.ExpressApp.Security.Strategy {
    // A stored role: its type permissions (with their object and member permissions), and whether
    // its users are administrators or may edit the model.
    [ImageName("BO_Role")]
    public class SecuritySystemRole : BaseObject, ISecurityRole, IOperationPermissionProvider {
        public const string TypePermissionsAssociation = "SecuritySystemRole-TypePermissions";

        public SecuritySystemRole(Session session) : base(session) { }
        public string Name {
            get { return GetPropertyValue<string>("Name"); }
            set { SetPropertyValue("Name", value); }
        }
        public bool IsAdministrative {
            get { return GetPropertyValue<bool>("IsAdministrative"); }
            set { SetPropertyValue("IsAdministrative", value); }
        }
        public bool CanEditModel {
            get { return GetPropertyValue<bool>("CanEditModel"); }
            set { SetPropertyValue("CanEditModel", value); }
        }
        [Association(SecuritySystemUser.UsersRolesAssociation)]
        public XPCollection<SecuritySystemUser> Users {
            get { return GetCollection<SecuritySystemUser>("Users"); }
        }
        [Association(TypePermissionsAssociation), Aggregated]
        public XPCollection<SecuritySystemTypePermissionObject> TypePermissions {
            get { return GetCollection<SecuritySystemTypePermissionObject>("TypePermissions"); }
        }
        protected virtual IEnumerable<IOperationPermission> GetPermissionsCore() {
            List<IOperationPermission> result = new List<IOperationPermission>();
            foreach (SecuritySystemTypePermissionObject typePermission in TypePermissions) result.AddRange(typePermission.GetPermissions());
            if (IsAdministrative) result.Add(new IsAdministratorPermission());
            if (CanEditModel) result.Add(new ModelOperationPermission());
            return result;
        }
        public IEnumerable<IOperationPermission> GetPermissions() {
            return GetPermissionsCore();
        }
        public IEnumerable<IOperationPermissionProvider> GetChildren() {
            // A role here has no nested roles, so GetChildren always gives an empty list; in XAF a
            // role can also take permissions from other roles, which this stub leaves out.
            return new IOperationPermissionProvider[0];
        }
        public override string ToString() {
            return Name;
        }
    }
}
