using System;

namespace Fentania.Reports
{
    /// <summary>
    /// Bit flags, so features combine; each export value equals its FentaniaReportExportFormat
    /// counterpart.
    /// </summary>
    [Flags]
    public enum FentaniaReportBuilderFeatures
    {
        None = 0,
        ExportToCsv = 1,
        ExportToHtml = 2,
        ExportToImage = 4,
        ExportToMht = 8,
        ExportToPdf = 16,
        ExportToRtf = 32,
        ExportToText = 64,
        ExportToXls = 128,
        ExportToXlsx = 256,
        ExportToZip = 512,
        SmtpMailTo = 1024,
        // Names other parts use: every export but Zip, Xlsx alone, and the zip file.
        Default = ExportToCsv | ExportToHtml | ExportToImage | ExportToMht | ExportToPdf | ExportToRtf | ExportToText | ExportToXls | ExportToXlsx,
        ExportSupportsXlsx = ExportToXlsx,
        SaveToFile = ExportToZip
    }
}
