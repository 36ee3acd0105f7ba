// Stand-in for the DevExpress framework, which is not available here.
using System.Collections.Generic;

namespace DevExpress.Xpo.Metadata.Helpers {
    public class MemberInfoCollection : List<XPMemberInfo> {
        public MemberInfoCollection(XPClassInfo owner) {
            Owner = owner;
        }
        public MemberInfoCollection(XPClassInfo owner, IEnumerable<XPMemberInfo> members) : base(members) {
            Owner = owner;
        }
        public XPClassInfo Owner { get; private set; }
    }
}
