// Stand-in for the DevExpress framework, which is not available here.
using System;

namespace DevExpress.ExpressApp.Security {
    public class ServerPermissionRequest : IPermissionRequest {
        public ServerPermissionRequest(Type objectType, object targetObject, string memberName, string operation) {
            ObjectType = objectType;
            TargetObject = targetObject;
            MemberName = memberName;
            Operation = operation;
        }
        public Type ObjectType { get; private set; }
        public object TargetObject { get; private set; }
        public string MemberName { get; private set; }
        public string Operation { get; private set; }
        public object GetHashObject() {
            return string.Join("|", ObjectType, MemberName, Operation, TargetObject == null ? 0 : TargetObject.GetHashCode());
        }
    }
}
