// Stand-in for the DevExpress framework, which is not available here.
using DevExpress.Xpo;

namespace DevExpress.Persistent.BaseImpl {
    // The stored record of a sequential key generator; modules only export the type.
    public class OidGenerator : BaseObject {
        public OidGenerator(Session session) : base(session) { }
    }
}
