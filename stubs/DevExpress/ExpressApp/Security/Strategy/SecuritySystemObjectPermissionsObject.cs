// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.Generic;
using DevExpress.Persistent.BaseImpl;
using DevExpress.Xpo;

namespace DevExpress.ExpressApp.Security.Strategy {
    // The operations a role may do on the objects of its owner's type that fit Criteria.
    public class SecuritySystemObjectPermissionsObject : BaseObject, IOperationPermissionProvider {
        public SecuritySystemObjectPermissionsObject(Session session) : base(session) { }
        [Size(SizeAttribute.Unlimited)]
        public string Criteria {
            get { return GetPropertyValue<string>("Criteria"); }
            set { SetPropertyValue("Criteria", value); }
        }
        public bool AllowRead {
            get { return GetPropertyValue<bool>("AllowRead"); }
            set { SetPropertyValue("AllowRead", value); }
        }
        public bool AllowWrite {
            get { return GetPropertyValue<bool>("AllowWrite"); }
            set { SetPropertyValue("AllowWrite", value); }
        }
        public bool AllowDelete {
            get { return GetPropertyValue<bool>("AllowDelete"); }
            set { SetPropertyValue("AllowDelete", value); }
        }
        public bool AllowNavigate {
            get { return GetPropertyValue<bool>("AllowNavigate"); }
            set { SetPropertyValue("AllowNavigate", value); }
        }
        [Association(SecuritySystemTypePermissionObject.ObjectPermissionsAssociation)]
        public SecuritySystemTypePermissionObject Owner {
            get { return GetPropertyValue<SecuritySystemTypePermissionObject>("Owner"); }
            set { SetPropertyValue("Owner", value); }
        }
        public IEnumerable<IOperationPermission> GetPermissions() {
            List<IOperationPermission> result = new List<IOperationPermission>();
            Type type = Owner != null ? Owner.TargetType : null;
            if (type == null) return result;
            if (AllowRead) result.Add(new ObjectOperationPermission(type, Criteria, SecurityOperations.Read));
            if (AllowWrite) result.Add(new ObjectOperationPermission(type, Criteria, SecurityOperations.Write));
            if (AllowDelete) result.Add(new ObjectOperationPermission(type, Criteria, SecurityOperations.Delete));
            if (AllowNavigate) result.Add(new ObjectOperationPermission(type, Criteria, SecurityOperations.Navigate));
            return result;
        }
        public IEnumerable<IOperationPermissionProvider> GetChildren() {
            return new IOperationPermissionProvider[0];
        }
    }
}
