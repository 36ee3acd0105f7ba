using DevExpress.ExpressApp.DC;
using DevExpress.Xpo;
using Fentania.Reports;

namespace Fentania.Northwind.DC.Excel.Employees
{
    /// <summary>
    ///     Параметры отчета по сотрудникам: только общие поля параметров отчета.
    /// </summary>
    [DomainComponent, DeferredDeletion(false)]
    public interface IEmployeeExcelParameter : FentaniaReportParametersBase
    {
    }
}
