/*
 * Windows Forms UI service for Fentania reports built from XAF templates, declaring preview and
 * save-to-file support. Preview runs the base step and then shows the builder's report engine in a
 * preview window. SaveToFile asks for a target path in a save dialog and, only when the user
 * confirms, dispatches on the format to the matching builder export method.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using Fentania.Reports.UI;
using Fentania.Reports.Xaf.UI;

namespace Fentania.Reports.Xaf.Win.UI {
	[FentaniaReportUIServiceFeatures(
		FentaniaReportUIServiceFeatures.Preview |
		FentaniaReportUIServiceFeatures.SaveToFile
	)]
	public class WinXafFentaniaReportUIService : XafFentaniaReportUIServiceBase {
		#region IFentaniaReportUIService Members

		public override void Preview() {
			base.Preview();
			XtraReportExtensions.ShowPreview(FentaniaReportBuilder.ReportEngine);
		}

		public override void SaveToFile(FentaniaReportExportFormat format) {
			string fileName;
			// Cancelling the dialog skips the switch entirely, so nothing is exported and no
			// exception is thrown even for an unsupported format.
			if(ShowSaveFileDialog(format, out fileName)) 
			switch(format) {
				case FentaniaReportExportFormat.Csv:
					FentaniaReportBuilder.ExportToCsv(fileName);
					break;	
				case FentaniaReportExportFormat.Html:
					FentaniaReportBuilder.ExportToHtml(fileName);
					break;
				case FentaniaReportExportFormat.Image:
					// Image export is the only case that takes an extra argument, the base class's
					// DefaultImageFormat.
					FentaniaReportBuilder.ExportToImage(fileName, DefaultImageFormat);
					break;
				case FentaniaReportExportFormat.Mht:
					FentaniaReportBuilder.ExportToMht(fileName);
					break;
				case FentaniaReportExportFormat.Pdf:
					FentaniaReportBuilder.ExportToPdf(fileName);
					break;	
				case FentaniaReportExportFormat.Rtf:
					FentaniaReportBuilder.ExportToRtf(fileName);
					break;	
				case FentaniaReportExportFormat.Text:
					FentaniaReportBuilder.ExportToText(fileName);
					break;	
				case FentaniaReportExportFormat.Xls:
					FentaniaReportBuilder.ExportToXls(fileName);
					break;	
				case FentaniaReportExportFormat.Xlsx:
					FentaniaReportBuilder.ExportToXlsx(fileName);
						break;
				default:
					// An unlisted format fails only after the user has already picked a file.
					throw new NotSupportedException(string.Format("Save to '{0}' file is not supported.", format));
			}
		}

		private bool ShowSaveFileDialog(FentaniaReportExportFormat format, out string fileName) {
			// The initial directory is the user's documents folder, and RestoreDirectory puts the
			// process's current directory back when the dialog closes.
			using(SaveFileDialog dialog = new SaveFileDialog {
				FileName = GetFileNameToSave(format),
				CheckPathExists = true,
				OverwritePrompt = true,
				DefaultExt = GetFileExtension(format),
				Filter = GetSaveFileDialogFilter(format),
				InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal),
				RestoreDirectory = true
			}) {
				DialogResult dialogResult = dialog.ShowDialog();
				// fileName is set even on cancel, because an out parameter must be assigned, so
				// callers must check the return value.
				fileName = dialog.FileName;
				return dialogResult == DialogResult.OK;
			}
		}

		private string GetSaveFileDialogFilter(FentaniaReportExportFormat format) {
			string ext = GetFileExtension(format);
			// For an extension of ".pdf", Substring(1) and ToTitleCase give "Pdf", and the filter
			// becomes "Pdf files (*.pdf)|*.pdf|All files (*.*)|*.*".
			return String.Format("{0} files (*{1})|*{2}|All files (*.*)|*.*",
					CultureInfo.CurrentCulture.TextInfo.ToTitleCase(ext.Substring(1)), ext, ext);		
		}
		#endregion IFentaniaReportUIService Members
	}
}
