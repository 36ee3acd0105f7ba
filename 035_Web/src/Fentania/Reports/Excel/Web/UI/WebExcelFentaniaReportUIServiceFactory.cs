namespace Fentania.Reports.Excel.Web.UI {
    using Fentania.Reports.UI;

    /// <summary>
    /// Supplies WebExcelFentaniaReportUIService instances; all behaviour comes from the generic
    /// base factory.
    /// </summary>
    public class WebExcelFentaniaReportUIServiceFactory : FentaniaReportUIServiceFactoryBase<WebExcelFentaniaReportUIService> {
    }
}
