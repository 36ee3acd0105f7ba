/*
 * Persistent base for report data sources. It holds an object space that is never stored and
 * hidden at design time, and a report id hidden from every view.
 */
using DevExpress.ExpressApp;
using DevExpress.Persistent.BaseImpl;
using DevExpress.Persistent.Base;
using DevExpress.Xpo;


namespace Fentania.Reports
{
    [DeferredDeletion(false)]
    public class BaseReportDataSource : BaseObject
    {
        public BaseReportDataSource(Session session) : base(session) { }

        [MemberDesignTimeVisibility(false)]
        [NonPersistent]
        public IObjectSpace ObjectSpace { get; set; }

        [VisibleInListView(false)]
        [VisibleInLookupListView(false)]
        [VisibleInDetailView(false)]
        public string ReportId { get; set; }
    }
}
