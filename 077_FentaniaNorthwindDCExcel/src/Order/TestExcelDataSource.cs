/*
 * Report data source for TestExcelReport, built on BaseExcelReportDataSource and carrying the
 * parameter object the report was run with.
 */
using DevExpress.ExpressApp.DC;
using DevExpress.Persistent.Base;
using DevExpress.Xpo;
using Fentania.Reports.Excel;

namespace Fentania.Northwind.DC.Excel.Order
{
    [VisibleInReports]
    [DeferredDeletion(false)]
    public class TestExcelDataSource : BaseExcelReportDataSource
    {
        /// <summary>
        /// The Session is passed on to the base class, as XPO objects require.
        /// </summary>
        public TestExcelDataSource(Session session) : base(session) { }
        /// <summary>
        ///     Входные параметры.
        /// </summary>
        public ITestExcelParameter Parameter { get; set; }
    }
}
