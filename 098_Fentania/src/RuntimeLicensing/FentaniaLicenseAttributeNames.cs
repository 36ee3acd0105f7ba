/*
 * Collects the eleven attribute names passed to IRuntimeLicenseInfo.GetLicenseAttribute, so every
 * caller spells each name the same way.
 */
namespace Fentania.RuntimeLicensing
{
    public static class FentaniaLicenseAttributeNames
    {
        /// <summary>
        /// Each value equals its constant's identifier; since lookups pass these strings, keep the
        /// text unchanged if a constant is renamed.
        /// </summary>
        public const string FentaniaAudit = "FentaniaAudit";

        public const string FentaniaBranch = "FentaniaBranch";

        public const string FentaniaWorkplace = "FentaniaWorkplace";

        public const string FentaniaDesignerXtraReport = "FentaniaDesignerXtraReport";

        public const string FentaniaDesignerExcelReport = "FentaniaDesignerExcelReport";

        public const string FentaniaDesignerAnalysisReport = "FentaniaDesignerAnalysisReport";

        public const string FentaniaReportServer = "FentaniaReportServer";

        public const string FentaniaReportServerThreads = "FentaniaReportServerThreads";

        public const string FentaniaRunCmd = "FentaniaRunCmd";

        public const string FentaniaSecurityServer = "FentaniaSecurityServer";

        public const string FentaniaWorkflow = "FentaniaWorkflow";
    }
}
