// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Persistent.BaseImpl;
using DevExpress.Xpo;

namespace DevExpress.ExpressApp.Security.Strategy {
    // The operations a role may do on every object of TargetType, with the object and member
    // permissions that grant more on some objects or members.
    public class SecuritySystemTypePermissionObject : BaseObject, IOperationPermissionProvider {
        public const string ObjectPermissionsAssociation = "SecuritySystemTypePermission-ObjectPermissions";
        public const string MemberPermissionsAssociation = "SecuritySystemTypePermission-MemberPermissions";

        public SecuritySystemTypePermissionObject(Session session) : base(session) { }
        [Browsable(false)]
        public string TargetTypeFullName {
            get { return GetPropertyValue<string>("TargetTypeFullName"); }
            set { SetPropertyValue("TargetTypeFullName", value); }
        }
        [NonPersistent]
        public Type TargetType {
            get {
                DC.ITypeInfo typeInfo = XafTypesInfo.Instance.FindTypeInfo(TargetTypeFullName);
                return typeInfo != null ? typeInfo.Type : null;
            }
            set { TargetTypeFullName = value != null ? value.FullName : null; }
        }
        public bool AllowRead {
            get { return GetPropertyValue<bool>("AllowRead"); }
            set { SetPropertyValue("AllowRead", value); }
        }
        public bool AllowWrite {
            get { return GetPropertyValue<bool>("AllowWrite"); }
            set { SetPropertyValue("AllowWrite", value); }
        }
        public bool AllowCreate {
            get { return GetPropertyValue<bool>("AllowCreate"); }
            set { SetPropertyValue("AllowCreate", value); }
        }
        public bool AllowDelete {
            get { return GetPropertyValue<bool>("AllowDelete"); }
            set { SetPropertyValue("AllowDelete", value); }
        }
        public bool AllowNavigate {
            get { return GetPropertyValue<bool>("AllowNavigate"); }
            set { SetPropertyValue("AllowNavigate", value); }
        }
        [Association(SecuritySystemRole.TypePermissionsAssociation)]
        public SecuritySystemRole Owner {
            get { return GetPropertyValue<SecuritySystemRole>("Owner"); }
            set { SetPropertyValue("Owner", value); }
        }
        [Association(ObjectPermissionsAssociation), Aggregated]
        public XPCollection<SecuritySystemObjectPermissionsObject> ObjectPermissions {
            get { return GetCollection<SecuritySystemObjectPermissionsObject>("ObjectPermissions"); }
        }
        [Association(MemberPermissionsAssociation), Aggregated]
        public XPCollection<SecuritySystemMemberPermissionsObject> MemberPermissions {
            get { return GetCollection<SecuritySystemMemberPermissionsObject>("MemberPermissions"); }
        }
        // The type's own permissions and those of its object and member permissions.
        public IEnumerable<IOperationPermission> GetPermissions() {
            List<IOperationPermission> result = new List<IOperationPermission>();
            Type type = TargetType;
            if (type == null) return result;
            if (AllowRead) result.Add(new TypeOperationPermission(type, SecurityOperations.Read));
            if (AllowWrite) result.Add(new TypeOperationPermission(type, SecurityOperations.Write));
            if (AllowCreate) result.Add(new TypeOperationPermission(type, SecurityOperations.Create));
            if (AllowDelete) result.Add(new TypeOperationPermission(type, SecurityOperations.Delete));
            if (AllowNavigate) result.Add(new TypeOperationPermission(type, SecurityOperations.Navigate));
            foreach (SecuritySystemObjectPermissionsObject permission in ObjectPermissions) result.AddRange(permission.GetPermissions());
            foreach (SecuritySystemMemberPermissionsObject permission in MemberPermissions) result.AddRange(permission.GetPermissions());
            return result;
        }
        public IEnumerable<IOperationPermissionProvider> GetChildren() {
            return new IOperationPermissionProvider[0];
        }
    }
}
