/*
 * Builds Fentania reports from XAF typed reports. The constructor requires an
 * XafFentaniaReportTemplate that has a TypedReportData. BuildReportCore loads the stored layout
 * into a TypedXafReport, asks the data miner selected by Parameters.ReportId for data, assigns
 * that data as the report's DataSourceCollection and commits the object space. Each export method
 * checks its argument, calls BuildReport(false) and then the matching export on ReportEngine. As a
 * result, every export rebuilds the report and runs the data miner again.
 */
using System.Drawing.Imaging;
using System.IO;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Reports;
using DevExpress.ExpressApp.Utils;
using DevExpress.Persistent.BaseImpl;
using DevExpress.ExpressApp.Xpo;
using DevExpress.Xpo;
using DevExpress.Xpo.DB.Exceptions;
using Fentania.Reports;


namespace Fentania.Reports.Xaf
{
    [FentaniaReportBuilderFeatures(FentaniaReportBuilderFeatures.Default)]
    public class XafFentaniaReportBuilder : FentaniaReportBuilderBase
    {
        private readonly XafFentaniaReportTemplate _template;
        /// <summary>
        /// Null until a build has run; BuildReportCore replaces it with a new instance on each
        /// build.
        /// </summary>
        public TypedXafReport ReportEngine { get; private set; }

        public XafFentaniaReportBuilder(FentaniaReportTemplateBase template, FentaniaReportParametersBase parameters, IObjectSpace objectSpace)
            : base(template, parameters, objectSpace)
        {
            // A template of another type becomes null through "as" and is rejected by the guard
            // below.
            _template = Template as XafFentaniaReportTemplate;
            // The template must be an XafFentaniaReportTemplate that has TypedReportData; otherwise
            // the constructor throws.
            Guard.ArgumentNotNull(_template, string.Format("template is not instance of {0}.", typeof(XafFentaniaReportTemplate).Name));
            Guard.ArgumentNotNull(_template.TypedReportData, "template.TypedReportData");
        }

        public XafFentaniaReportBuilder(FentaniaReportTemplateBase template, FentaniaReportParametersBase parameters)
            : this(template, parameters, null)
        {
        }

        public override void ExportToCsv(Stream stream)
        {
            // Stream overloads only reject null, while path overloads also reject empty strings.
            Guard.ArgumentNotNull(stream, "stream");

            // The report is rebuilt before each export, so two exports in a row load the layout,
            // mine the data and commit twice.
            BuildReport(false);
            ReportEngine.ExportToCsv(stream);
        }

        public override void ExportToCsv(string path)
        {
            Guard.ArgumentNotNullOrEmpty(path, "path");

            BuildReport(false);
            ReportEngine.ExportToCsv(path);
        }

        public override void ExportToHtml(Stream stream)
        {
            Guard.ArgumentNotNull(stream, "stream");

            BuildReport(false);
            ReportEngine.ExportToHtml(stream);
        }

        public override void ExportToHtml(string path)
        {
            Guard.ArgumentNotNullOrEmpty(path, "path");
            BuildReport(false);
            ReportEngine.ExportToHtml(path);
        }

        public override void ExportToImage(Stream stream)
        {
            Guard.ArgumentNotNull(stream, "stream");

            BuildReport(false);
            ReportEngine.ExportToImage(stream);
        }

        public override void ExportToImage(string path)
        {
            Guard.ArgumentNotNullOrEmpty(path, "path");

            BuildReport(false);
            ReportEngine.ExportToImage(path);
        }

        public override void ExportToImage(Stream stream, ImageFormat format)
        {
            Guard.ArgumentNotNull(stream, "stream");

            BuildReport(false);
            // Only the overloads that take a format pass one on; the others use the report
            // engine's own default image format.
            ReportEngine.ExportToImage(stream, format);
        }

        public override void ExportToImage(string path, ImageFormat format)
        {
            Guard.ArgumentNotNullOrEmpty(path, "path");

            BuildReport(false);
            ReportEngine.ExportToImage(path, format);
        }

        public override void ExportToMht(Stream stream)
        {
            Guard.ArgumentNotNull(stream, "stream");

            BuildReport(false);
            ReportEngine.ExportToMht(stream);
        }

        public override void ExportToMht(string path)
        {
            Guard.ArgumentNotNullOrEmpty(path, "path");

            BuildReport(false);
            ReportEngine.ExportToMht(path);
        }

        public override void ExportToPdf(string path)
        {
            Guard.ArgumentNotNullOrEmpty(path, "path");

            BuildReport(false);
            ReportEngine.ExportToPdf(path);
        }

        public override void ExportToPdf(Stream stream)
        {
            Guard.ArgumentNotNull(stream, "stream");

            BuildReport(false);
            ReportEngine.ExportToPdf(stream);
        }

        public override void ExportToRtf(Stream stream)
        {
            Guard.ArgumentNotNull(stream, "stream");

            BuildReport(false);
            ReportEngine.ExportToRtf(stream);
        }

        public override void ExportToRtf(string path)
        {
            Guard.ArgumentNotNullOrEmpty(path, "path");
            BuildReport(false);
            ReportEngine.ExportToRtf(path);
        }

        public override void ExportToText(Stream stream)
        {
            Guard.ArgumentNotNull(stream, "stream");

            BuildReport(false);
            ReportEngine.ExportToText(stream);
        }

        public override void ExportToText(string path)
        {
            Guard.ArgumentNotNullOrEmpty(path, "path");

            BuildReport(false);
            ReportEngine.ExportToText(path);
        }

        public override void ExportToXls(Stream stream)
        {
            Guard.ArgumentNotNull(stream, "stream");

            BuildReport(false);
            ReportEngine.ExportToXls(stream);
        }

        public override void ExportToXls(string path)
        {
            Guard.ArgumentNotNullOrEmpty(path, "path");

            BuildReport(false);
            ReportEngine.ExportToXls(path);
        }

        public override void ExportToXlsx(Stream stream)
        {
            Guard.ArgumentNotNull(stream, "stream");

            BuildReport(false);
            ReportEngine.ExportToXlsx(stream);
        }

        public override void ExportToXlsx(string path)
        {
            Guard.ArgumentNotNullOrEmpty(path, "path");

            BuildReport(false);
            ReportEngine.ExportToXlsx(path);
        }

        /// <summary>
        /// This loads the layout, then the data miner picked by ReportId gathers data for the
        /// parameters, hands it to the report and commits it.
        /// </summary>
        protected override void BuildReportCore()
        {
            // The cast holds because TypedReportData creates TypedXafReport instances; any other
            // report type would throw InvalidCastException.
            ReportEngine = (TypedXafReport)_template.TypedReportData.LoadReport(ObjectSpace);
            // The data miner is picked from the parameters' ReportId, not from the template.
            TypeFentaniaReport reportHelper = TypeFentaniaReport.CreateInstance(Parameters.ReportId);
            IDataMinerOperation xafDataMine = reportHelper.CreateDataMinerInstance();
            // The collection is set before the report generates, so TypedXafReport's
            // InitializeDataSource uses it as is.
            ReportEngine.DataSourceCollection = xafDataMine.GetDataOfReport(Parameters);
            // Commits whatever the loading or the data miner changed in the object space.
            ObjectSpace.CommitChanges();
        }
    }

}
