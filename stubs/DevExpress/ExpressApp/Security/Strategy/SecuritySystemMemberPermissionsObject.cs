// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.Generic;
using DevExpress.Persistent.BaseImpl;
using DevExpress.Xpo;

namespace DevExpress.ExpressApp.Security.Strategy {
    // Read or write on some members (names separated by ';') of the objects of its owner's type
    // that fit Criteria (all objects when it is empty).
    public class SecuritySystemMemberPermissionsObject : BaseObject, IOperationPermissionProvider {
        public SecuritySystemMemberPermissionsObject(Session session) : base(session) { }
        [Size(SizeAttribute.Unlimited)]
        public string Members {
            get { return GetPropertyValue<string>("Members"); }
            set { SetPropertyValue("Members", value); }
        }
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
        [Association(SecuritySystemTypePermissionObject.MemberPermissionsAssociation)]
        public SecuritySystemTypePermissionObject Owner {
            get { return GetPropertyValue<SecuritySystemTypePermissionObject>("Owner"); }
            set { SetPropertyValue("Owner", value); }
        }
        public IEnumerable<IOperationPermission> GetPermissions() {
            List<IOperationPermission> result = new List<IOperationPermission>();
            Type type = Owner != null ? Owner.TargetType : null;
            if (type == null) return result;
            if (AllowRead) result.Add(new MemberOperationPermission(type, Members, Criteria, SecurityOperations.Read));
            if (AllowWrite) result.Add(new MemberOperationPermission(type, Members, Criteria, SecurityOperations.Write));
            return result;
        }
        public IEnumerable<IOperationPermissionProvider> GetChildren() {
            return new IOperationPermissionProvider[0];
        }
    }
}
