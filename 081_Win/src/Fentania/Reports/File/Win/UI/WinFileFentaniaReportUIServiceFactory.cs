using DevExpress.ExpressApp;
using Fentania.Reports.UI;

namespace Fentania.Reports.File.Win.UI {
    /// <summary>
    /// Supplies the Windows Forms UI service for file-based templates; the module registers it for
    /// FileFentaniaReportTemplate.
    /// </summary>
    public class WinFileFentaniaReportUIServiceFactory : FentaniaReportUIServiceFactoryBase<WinFileFentaniaReportUIService> {
        public WinFileFentaniaReportUIServiceFactory() : base() { }
    }
}
