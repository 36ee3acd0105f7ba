/*
 * Windows UI service for file templates that saves the built report files into a zip archive at a
 * path the user picks in a save dialog.
 */
using System;
using DevExpress.ExpressApp.Win;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using Fentania.Reports.UI;
using DevExpress.Compression;
using DevExpress.Utils;
using DevExpress.XtraRichEdit;
using System.Windows.Forms;
using System.IO;
using Fentania.Reports.File.UI;
using DevExpress.ExpressApp.Utils;

namespace Fentania.Reports.File.Win.UI {
    /// <summary>
    /// Advertises the Download feature.
    /// </summary>
    [FentaniaReportUIServiceFeatures(FentaniaReportUIServiceFeatures.Download)]
    public class WinFileFentaniaReportUIService : FileFentaniaReportUIServiceBase {
        public override void SaveToFile(FentaniaReportExportFormat format) {
            // The base step runs before the dialog opens, so it happens even if the user then
            // cancels.
            base.SaveToFile(format);
            using(SaveFileDialog dlg = new SaveFileDialog()) {
                dlg.FileName = FentaniaReportBuilder.ZipFileName;
                dlg.CheckPathExists = true;
                dlg.OverwritePrompt = true;
                dlg.DefaultExt = ".zip";
                dlg.Filter = "Zip archive files (*.zip)|*.zip|All files (*.*)|*.*";
                // The dialog starts in the user's Documents folder and, through RestoreDirectory,
                // puts the working directory back when it closes.
                dlg.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                dlg.RestoreDirectory = true;
                DialogResult res = dlg.ShowDialog();
                if(res == DialogResult.OK) {
                    // Any result other than OK writes nothing.
                    FentaniaReportBuilder.ExportToZip(dlg.FileName, null);
                }
            }
        }
    }
}
