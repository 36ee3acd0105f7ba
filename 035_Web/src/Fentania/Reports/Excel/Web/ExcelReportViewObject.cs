/*
 * Non-persistent holder of one report file path, fixed at construction, so a detail view can
 * display it.
 */
namespace Fentania.Reports.Excel.Web
{
	using DevExpress.ExpressApp.DC;
	using DevExpress.Xpo;

	[XafDisplayName("Report")]
	[NonPersistent]
	public class ExcelReportViewObject {
		public ExcelReportViewObject(string excelFilePath) {
			this.ExcelFilePath = excelFilePath;
		}

		public string ExcelFilePath { get; private set; }
	}
}
