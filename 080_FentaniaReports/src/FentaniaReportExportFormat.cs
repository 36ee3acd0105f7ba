namespace Fentania.Reports
{
    /// <summary>
    /// Values match the export bits in FentaniaReportBuilderFeatures; there is no zero member.
    /// </summary>
    public enum FentaniaReportExportFormat
    {
        Csv = 1,
        Html = 2,
        Image = 4,
        Mht = 8,
        Pdf = 16,
        Rtf = 32,
        Text = 64,
        Xls = 128,
        Xlsx = 256,
        Zip = 512
    }
}
