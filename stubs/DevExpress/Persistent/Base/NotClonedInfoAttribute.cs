// Stand-in for the DevExpress framework, which is not available here.
using System;

namespace DevExpress.Persistent.Base {
    // Names the string member of a clone target that receives the source values it has no member for.
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface)]
    public class NotClonedInfoAttribute : Attribute {
        public NotClonedInfoAttribute(string memberName) {
            MemberName = memberName;
        }
        public string MemberName { get; private set; }
    }
}
