/*
 * Carries the inputs for an Excel report on top of an XPO-backed report data source: a file name,
 * an output stream and the data objects. None of these three members is stored in the database.
 */
using System.IO;

using DevExpress.Xpo;

namespace Fentania.Reports.Excel
{
    [DeferredDeletion(false)]
    public class BaseExcelReportDataSource : BaseReportDataSource
    {
        protected BaseExcelReportDataSource(Session session) : base(session) { }

        [NonPersistent, MemberDesignTimeVisibility(false)]
        public string ExcelFileName { get; set; }

        [NonPersistent, MemberDesignTimeVisibility(false)]
        public Stream ExcelStream { get { return _ms ?? (_ms = new MemoryStream()); } set { _ms = value; } }

        Stream _ms;

        public System.Collections.IEnumerable DataObjects { get; set; }
    }
}
