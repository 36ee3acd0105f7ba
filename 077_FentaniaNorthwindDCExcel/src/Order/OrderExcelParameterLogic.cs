/*
 * Domain logic for ITestExcelParameter. Each newly constructed parameter gets the id of
 * TestExcelReport as its ReportId.
 */
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.Xpo;
using Fentania.Reports;

namespace Fentania.Northwind.DC.Excel.Order
{
    [DomainLogic(typeof(ITestExcelParameter))]
    public class OrderExcelParameterLogic
    {
        public static void AfterConstruction(ITestExcelParameter instance, IObjectSpace objectSpace)
        {
            instance.ReportId = TypeFentaniaReport.GetId(typeof(TestExcelReport));
        }
    }
}
