// Stand-in for the DevExpress framework, which is not available here.
using DevExpress.Persistent.BaseImpl;
using DevExpress.Xpo;

namespace DevExpress.ExpressApp.Workflow.Versioning {
    // The stored version record of a user activity; the stand-in's server keeps no versions.
    public class XpoUserActivityVersion : BaseObject {
        public XpoUserActivityVersion(Session session) : base(session) { }
    }
}
