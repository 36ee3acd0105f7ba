// Stand-in for the DevExpress framework, which is not available here.
using System.Reflection;

namespace DevExpress.Xpo.Metadata.Helpers {
    // A member the store keeps for its own bookkeeping rather than one the class declares; the
    // stand-in's store keeps none.
    public abstract class ServiceField : XPMemberInfo {
        internal ServiceField(XPClassInfo owner, MemberInfo member) : base(owner, member) { }
    }
}
