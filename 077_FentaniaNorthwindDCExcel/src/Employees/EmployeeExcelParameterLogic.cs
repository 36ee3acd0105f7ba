/*
 * Domain logic for IEmployeeExcelParameter. AfterConstruction runs when a new parameter object is
 * created and stamps it with the id of EmployeeExcelReport, which the data miner then copies onto
 * the data source.
 */
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.Xpo;
using Fentania.Reports;

namespace Fentania.Northwind.DC.Excel.Employees
{
    /// <summary>
    ///     Бизнес-логика интерфейса.
    /// </summary>
    [DomainLogic(typeof(IEmployeeExcelParameter))]
    public class EmployeeExcelParameterLogic
    {
        public static void AfterConstruction(IEmployeeExcelParameter instance, IObjectSpace objectSpace)
        {
            instance.ReportId = TypeFentaniaReport.GetId(typeof(EmployeeExcelReport));
        }
    }
}
