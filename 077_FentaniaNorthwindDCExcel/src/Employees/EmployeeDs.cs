/*
 * Report data source for the employee report, filled by EmployeeDataMinerOperation. Parameter and
 * DataObjects are non-persistent, so only what the base class maps reaches the database.
 */
using DevExpress.ExpressApp.DC;
using DevExpress.Persistent.Base;
using DevExpress.Xpo;
using System.Linq;
using Fentania.Reports;

namespace Fentania.Northwind.DC.Excel.Employees
{
    /// <summary>
    ///     Конечный источник данных отчетов.
    /// </summary>
    [VisibleInReports]
    [DeferredDeletion(false)]
    public class EmployeeDs : BaseReportDataSource
    {
        /// <summary>
        /// XPO persistent objects need the owning Session, so it is passed on to the base class.
        /// </summary>
        public EmployeeDs(Session s) : base(s) { }

        /// <summary>
        ///     Входные параметры.
        /// </summary>
        [NonPersistent]
        [MemberDesignTimeVisibility(true)]
        public IEmployeeExcelParameter Parameter { get; set; }
        /// <summary>
        ///     Собственно данные.
        /// </summary>
        [NonPersistent]
        [MemberDesignTimeVisibility(true)]
        public IQueryable<ExcelEmployee> DataObjects { get; set; }
    }
}
