// Stand-in for the DevExpress framework, which is not available here.
using System;

namespace DevExpress.Persistent.Base {
    public class MemberNotFoundException : Exception {
        public MemberNotFoundException(Type objectType, string memberName)
            : base(string.Format("The '{0}' member was not found in the '{1}' class.", memberName, objectType)) {
            ObjectType = objectType;
            MemberName = memberName;
        }
        public Type ObjectType { get; private set; }
        public string MemberName { get; private set; }
    }
}
