/*
 * Maps an export format to its file extension, leading dot included. For example, Text gives
 * ".txt" and Xlsx gives ".xlsx". Any format missing from the table yields an empty string instead
 * of an exception.
 */
using System.Collections.Generic;

namespace Fentania.Reports
{
    public static class FentaniaReportExportFormatHelper
    {
        public static string GetFileExtension(FentaniaReportExportFormat format)
        {
            string result;
            // TryGetValue avoids a KeyNotFoundException, so a caller appending the result to a
            // file name gets no extension for an unlisted format.
            return FormatExts.TryGetValue(format, out result) ? result : string.Empty;
        }

        static readonly Dictionary<FentaniaReportExportFormat, string> FormatExts = new Dictionary<FentaniaReportExportFormat, string>
        {
            { FentaniaReportExportFormat.Csv, ".csv" },
            { FentaniaReportExportFormat.Html, ".html" },
            { FentaniaReportExportFormat.Mht, ".mht" },
            { FentaniaReportExportFormat.Pdf, ".pdf" },
            { FentaniaReportExportFormat.Rtf, ".rtf" },
            { FentaniaReportExportFormat.Text, ".txt" },
            { FentaniaReportExportFormat.Xls, ".xls" },
            { FentaniaReportExportFormat.Xlsx, ".xlsx" },
            { FentaniaReportExportFormat.Zip, ".zip" },
        };
    }
}
