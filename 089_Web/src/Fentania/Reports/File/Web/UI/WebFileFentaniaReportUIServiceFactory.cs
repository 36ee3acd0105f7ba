using DevExpress.ExpressApp;
using Fentania.Reports.File.UI;
using Fentania.Reports.UI;

namespace Fentania.Reports.File.Web.UI {
    /// <summary>
    /// Supplies WebFileFentaniaReportUIService instances through the shared factory base.
    /// </summary>
    public class WebFileFentaniaReportUIServiceFactory : FentaniaReportUIServiceFactoryBase<WebFileFentaniaReportUIService> {
        public WebFileFentaniaReportUIServiceFactory() { }
    }
}
