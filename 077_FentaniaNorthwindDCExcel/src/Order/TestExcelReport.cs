using System.ComponentModel;
using DevExpress.Xpo;

using Fentania.Reports;

namespace Fentania.Northwind.DC.Excel.Order
{
    /// <summary>
    ///     Пример Excel-отчета
    /// </summary>
    [Description("Отчет для шаблонов Excel.")]
    [Custom("Excel", "True")]
    public class TestExcelReport : TypeFentaniaReport<TestExcelDataSource, ITestExcelParameter, TestExcelDataMinerOperation>
    {
    }
}
