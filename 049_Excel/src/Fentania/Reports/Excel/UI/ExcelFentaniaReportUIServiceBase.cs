/*
 * Drives Excel reports from the UI. Subclasses supply the reports folder, the templates folder and
 * how a finished file is shown. BuildReport copies TemplatesPath into the builder before building,
 * so the template can be found. Preview builds, picks an unused random .xlsx name in ReportsPath,
 * exports there and passes the path to PreviewCore. SaveToFile accepts only Xlsx, and mail sending
 * is not supported.
 */
using System; 
using System.IO;

using DevExpress.ExpressApp; 
using DevExpress.ExpressApp.Utils;

using Fentania.Reports.Excel.Properties;
using Fentania.Reports.UI;

namespace Fentania.Reports.Excel.UI
{
    public abstract class ExcelFentaniaReportUIServiceBase : FentaniaReportUIServiceBase
    {
        protected abstract string ReportsPath { get; }

        protected abstract string TemplatesPath { get; }

        protected abstract void PreviewCore(string filePath);
       
        /// <summary>
        /// Hides the base property with a typed view. The getter's cast throws InvalidCastException
        /// if the base holds a different builder type.
        /// </summary>
        public new ExcelFentaniaReportBuilder FentaniaReportBuilder
        {
            get { return (ExcelFentaniaReportBuilder)base.FentaniaReportBuilder; }
            set { base.FentaniaReportBuilder = value; }
        }


        public override void Preview()
        {
            BuildReport();

            const int maxRetryCount = 10;

            string filePath;
            // Each existing name costs one retry. If all names exist, the post-decrement checks
            // pass at 10 through 1, the eleventh fails and leaves -1, and the error below is
            // raised. A free name found on the eleventh try leaves 0 and is rejected too.
            int retryCount = maxRetryCount;
            do
            {
                filePath = Path.ChangeExtension(Path.Combine(ReportsPath, Path.GetRandomFileName()), ".xlsx");
            } while (File.Exists(filePath) && (retryCount-- > 0));

            if (retryCount <= 0)
            {
                throw new UserFriendlyException(Resources.FailedToGenerateUniqueTemporaryFileName);
            }
            
            // The export runs its own build, so a preview builds the report twice; the first build
            // has already set TemplatesPath.
            FentaniaReportBuilder.ExportToXlsx(filePath);
            PreviewCore(filePath);
        }

        public override void SaveToFile(FentaniaReportExportFormat format)
        {
            if (format != FentaniaReportExportFormat.Xlsx)
                throw new NotSupportedException(string.Format(Resources.FormatNotSupported, format));

            BuildReport();
        }

       public override void MapiMailTo()
        {
            throw new NotSupportedException();
        }

        protected override void BuildReport()
        {
            Guard.ArgumentNotNull(FentaniaReportBuilder, "FentaniaReportBuilder");

            FentaniaReportBuilder.TemplatesPath = TemplatesPath;
            FentaniaReportBuilder.BuildReport(false);
        }   
    }
}
