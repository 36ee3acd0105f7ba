using System.ComponentModel;
using DevExpress.ExpressApp.DC;
using DevExpress.Xpo;
using Fentania.Reports;


namespace Fentania.Northwind.DC.Excel.Employees
{
    /// <summary>
    ///     Пример Excel-отчета.
    /// </summary>
    [Description("Список сотрудников")]
    [Custom("Excel", "True")]
    [XafDisplayName("Сотрудники")]
    public class EmployeeExcelReport: TypeFentaniaReport<EmployeeDs, IEmployeeExcelParameter, EmployeeDataMinerOperation>
    {
    }
}
