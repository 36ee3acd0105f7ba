using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Updating;
using Fentania.Reports.UI;

namespace Fentania.Reports.Excel.Win.UI
{
    /// <summary>
    /// Registered in the module's Setup for ExcelFentaniaReportTemplate; the base class supplies the
    /// service creation.
    /// </summary>
    public class WinExcelFentaniaReportUIServiceFactory : FentaniaReportUIServiceFactoryBase<WinExcelFentaniaReportUIService>
    {
    }
}
