/*
 * Provides the Windows side of Excel report display, declaring the Preview and Open features. The
 * constructor copies the reports and templates folders from the loaded module once, or uses empty
 * strings when the module is absent, and the two path properties return these copies to the base
 * class. SaveToFile runs the base step first, then asks for a target file in a save dialog and
 * exports the built report as xlsx. PreviewCore passes the built file to XltDesigner.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using Fentania.Excel.Template.Report;
using Fentania.Reports.Excel.UI;
using Fentania.Reports.UI;
using Fentania.Utils;

namespace Fentania.Reports.Excel.Win.UI
{
    [FentaniaReportUIServiceFeatures(FentaniaReportUIServiceFeatures.Preview | FentaniaReportUIServiceFeatures.Open)]
    public class WinExcelFentaniaReportUIService : ExcelFentaniaReportUIServiceBase
    {
        private readonly string _reportsPath;
        private readonly string _templatesPath;

        public WinExcelFentaniaReportUIService()
        {
            var module = FentaniaModule.Application.Modules.FindModule<FentaniaReportsExcelWinModule>();
            if (module != null)
            {
                _reportsPath = module.ExcelReportsPath;
                _templatesPath = module.ExcelTemplatesPath;
                // Returning here keeps the empty-string fallback below for the case where no
                // module is found.
                return;
            }

            _reportsPath = string.Empty;
            _templatesPath = string.Empty;
        }

        public override void SaveToFile(FentaniaReportExportFormat format)
        {
            base.SaveToFile(format);
            // The report's parameter name, converted to a valid file name, becomes the suggested
            // name; for example, a report named Sales becomes "Sales.xlsx".
            string fileName = FileUtils.ConvertToValidFileName(FentaniaReportBuilder.Parameters.Name, "") + ".xlsx";
            SaveFileDialog dialog = new SaveFileDialog
            {
                FileName = fileName,
                CheckPathExists = true,
                OverwritePrompt = true,
                DefaultExt = "xlsx",
                Filter = string.Format("Excel files (*.xls, *.xlsx)|*.xls;*.xlsx|All files (*.*)|*.*"),
                InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal),
                RestoreDirectory = true
            };

            // On Cancel nothing is exported, though base.SaveToFile has already run.
            var result = dialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                FentaniaReportBuilder.ExportToXlsx(dialog.FileName);
            }
            // The dialog is disposed when either choice returns normally.
            dialog.Dispose();
        }

        protected override void PreviewCore(string filePath)
        {
            // The built workbook opens in the program the desktop opens its kind of file with; when
            // none can, the message names the file.
            var opener = new Fentania.Excel.Template.Win.XltDesigner();
            if (!opener.Run(filePath))
            {
                // A failed open reaches the user as a message carrying the designer's own error
                // text.
                throw new DevExpress.ExpressApp.UserFriendlyException(opener.ErrorText);
            }
        }

        #region properties

        protected override string ReportsPath
        {
            get { return _reportsPath; }
        }

        protected override string TemplatesPath
        {
            get { return _templatesPath; }
        }

        #endregion
    }
}
