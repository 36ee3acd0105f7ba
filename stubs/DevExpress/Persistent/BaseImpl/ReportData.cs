// Stand-in for the DevExpress framework, which is not available here.
using DevExpress.Xpo;

namespace DevExpress.Persistent.BaseImpl {
    // A stored report; report modules derive their own kinds of report from it.
    public class ReportData : BaseObject {
        public ReportData(Session session) : base(session) {
        }
    }
}
