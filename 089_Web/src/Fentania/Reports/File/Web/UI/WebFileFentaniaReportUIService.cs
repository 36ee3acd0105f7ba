/*
 * Answers a save-to-file request by running the base logic, exporting the report builder's zip
 * into a memory stream, and writing that stream to the current HTTP response under the builder's
 * ZipFileName.
 */
using DevExpress.ExpressApp.Web.SystemModule;
using System.IO;
using System.Web;
using Fentania.Reports.UI;
using Fentania.Reports.File.UI;

namespace Fentania.Reports.File.Web.UI {
    [FentaniaReportUIServiceFeatures(FentaniaReportUIServiceFeatures.SaveToFile)]
    public class WebFileFentaniaReportUIService : FileFentaniaReportUIServiceBase {
        public override void SaveToFile(FentaniaReportExportFormat format) {
            base.SaveToFile(format);
            MemoryStream exportTarget = new MemoryStream();
            this.FentaniaReportBuilder.ExportToZip(exportTarget, null);
            // Headers already set on the response are removed before the file is written.
            HttpContext.Current.Response.ClearHeaders();
            ResponseWriter.WriteFileToResponse(exportTarget, this.FentaniaReportBuilder.ZipFileName);
        }
    }
}
