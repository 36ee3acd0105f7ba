/*
 * Gives report builders a web preview and file export. Preview runs the base preview, then builds
 * a report service controller from the running web application, gives it the builder's object
 * space and shows the template's typed report data. SaveToFile renders the builder into an
 * in-memory stream in the chosen format, then sends it to the current HTTP response as a file
 * named by GetFileNameToSave.
 */
using System;
using System.IO;
using System.Web;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Reports;
using DevExpress.ExpressApp.Web;
using DevExpress.ExpressApp.Web.SystemModule;
using Fentania.Reports.UI;
using Fentania.Reports.Web.Controllers;
using Fentania.Reports.Xaf.UI;

namespace Fentania.Reports.Xaf.Web.UI {
	[FentaniaReportUIServiceFeatures(FentaniaReportUIServiceFeatures.Export | FentaniaReportUIServiceFeatures.Preview)]
	public class WebXafFentaniaReportUIService : XafFentaniaReportUIServiceBase {

		public override void Preview() {
			base.Preview();
			// The controller comes from the application instance rather than the current view, so
			// preview needs a live WebApplication.
			WebFentaniaReportServiceController controller = ((XafApplication)WebApplication.Instance).CreateController<WebFentaniaReportServiceController>();
			controller.FentaniaObjectSpace = this.FentaniaReportBuilder.ObjectSpace;
			// The cast assumes the builder's template is an XafFentaniaReportTemplate, the
			// template type this service's factory is registered for.
			controller.ShowPreview(((XafFentaniaReportTemplate)FentaniaReportBuilder.Template).TypedReportData, null, false);
		}

		public override void SaveToFile(FentaniaReportExportFormat format) {
			using(MemoryStream stream = new MemoryStream()) {
				switch(format) {
					case FentaniaReportExportFormat.Csv:
						this.FentaniaReportBuilder.ExportToCsv(stream);
						break;
					case FentaniaReportExportFormat.Html:
						this.FentaniaReportBuilder.ExportToHtml(stream);
						break;
					case FentaniaReportExportFormat.Image:
						this.FentaniaReportBuilder.ExportToImage(stream, DefaultImageFormat);
						break;
					case FentaniaReportExportFormat.Mht:
						this.FentaniaReportBuilder.ExportToMht(stream);
						break;
					case FentaniaReportExportFormat.Pdf:
						this.FentaniaReportBuilder.ExportToPdf(stream);
						break;
					case FentaniaReportExportFormat.Rtf:
						this.FentaniaReportBuilder.ExportToRtf(stream);
						break;
					case FentaniaReportExportFormat.Text:
						this.FentaniaReportBuilder.ExportToText(stream);
						break;
					case FentaniaReportExportFormat.Xls:
						this.FentaniaReportBuilder.ExportToXls(stream);
						break;
					case FentaniaReportExportFormat.Xlsx:
						this.FentaniaReportBuilder.ExportToXlsx(stream);
						break;
					default:
						// An unsupported format throws before the response is touched, so no
						// half-written download is sent.
						throw new NotSupportedException(string.Format("Save to '{0}' file is not supported.", format));
				}

				string fileName = this.GetFileNameToSave(format);

				// The write stays inside the using block because the stream is disposed at its
				// end.
				HttpContext.Current.Response.ClearHeaders();
				ResponseWriter.WriteFileToResponse(stream, fileName);
			}
		}
	}
}
