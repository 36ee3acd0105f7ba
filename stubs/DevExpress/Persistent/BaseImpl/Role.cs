// Stand-in for the DevExpress framework, which is not available here.
using DevExpress.Xpo;

namespace DevExpress.Persistent.BaseImpl {
    // A security role of the simple role-based security; callers only name the type.
    public class Role : BaseObject {
        public Role(Session session) : base(session) { }
    }
}
