/*
 * Produces an xlsx report by merging a report's data into an Excel template file. The constructor
 * accepts only an ExcelFentaniaReportTemplate with a non-blank TemplateFileName. BuildReportCore
 * loads data through the report's data miner, fills the template found under TemplatesPath, and
 * writes the workbook into a fresh in-memory stream. Both ExportToXlsx overloads call BuildReport
 * and then copy that stream to a file or to a caller's stream. _xlsxReportStream is assigned only
 * in BuildReportCore, so a build must have run before any copy.
 */
using System;
using System.IO;
using System.Collections.Generic;

using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Utils;
using DevExpress.Spreadsheet;

using Fentania.Excel.Template.Data;
using Fentania.Excel.Template.Report;

using Fentania.Reports.Excel.Properties;
using Fentania.Reports;

namespace Fentania.Reports.Excel
{
    [FentaniaReportBuilderFeatures(FentaniaReportBuilderFeatures.ExportSupportsXlsx)]
    public class ExcelFentaniaReportBuilder : FentaniaReportBuilderBase
    {
        private readonly ExcelFentaniaReportTemplate _templateExcelReport;
        /// <summary>
        /// Can be null, but TemplatesPath turns that into an empty string, so Path.Combine("",
        /// "Sales.xlsx") yields just "Sales.xlsx".
        /// </summary>
        private string _excelTemplatesPath;
        /// <summary>
        /// Holds the generated workbook; each BuildReportCore call replaces it with a new
        /// MemoryStream.
        /// </summary>
        private Stream _xlsxReportStream;

        public string TemplatesPath
        {
            get
            {
                return _excelTemplatesPath ?? (_excelTemplatesPath = string.Empty);
            }
            set
            {
                _excelTemplatesPath = value;
            }
        }

        public ExcelFentaniaReportBuilder(FentaniaReportTemplateBase template, FentaniaReportParametersBase parameters, IObjectSpace objectSpace)
            : base(template, parameters, objectSpace)
        {
            // The 'as' cast gives null for any other template type, and Guard then throws instead
            // of failing later at build time.
            _templateExcelReport = Template as ExcelFentaniaReportTemplate;
            Guard.ArgumentNotNull(_templateExcelReport, string.Format("templateReport is not instance of {0}.", typeof(ExcelFentaniaReportTemplate).Name));

            // A null, empty or whitespace-only template name is rejected here, before any data is
            // loaded.
            if (string.IsNullOrWhiteSpace(_templateExcelReport.TemplateFileName))
            {
                throw new UserFriendlyException(Resources.ShouldSpecifyTemplateFile);
            }
        }

        public ExcelFentaniaReportBuilder(FentaniaReportTemplateBase template, FentaniaReportParametersBase parameters)
            : this(template, parameters, null)
        {
        }

        #region IFentaniaReportBuilder members

        public override void ExportToXlsx(string path)
        {
            Guard.ArgumentNotNullOrEmpty(path, "path");

            // BuildReport runs on every export, so each output reflects the current Parameters.
            BuildReport(false);

            // File.Create overwrites an existing file, and the using block closes it even if the
            // copy throws.
            using (FileStream stream = File.Create(path))
            {
                CopyXlsxReportStreamTo(stream);
            }
        }

        public override void ExportToXlsx(Stream stream)
        {
            Guard.ArgumentNotNull(stream, "stream");

            BuildReport(false);
            // The caller's stream is neither rewound nor closed, so the workbook is written from
            // its current position.
            CopyXlsxReportStreamTo(stream);
        }

        #endregion

        protected override void BuildReportCore()
        {
            ReportData _data = new ReportData();
            // Parameters.ReportId selects the report type, whose data miner loads the rows for
            // these parameters. The rows are then added along with the application's
            // business-object model.
            var curReport = TypeFentaniaReport.CreateInstance(Parameters.ReportId);
            
            var dataSourceData = curReport.CreateDataMinerInstance().GetDataOfReport(Parameters);
            _data.Add(dataSourceData, FentaniaModule.Application.Model.BOModel, true);           

            // The template path is resolved from TemplatesPath at build time, so the UI service
            // must set TemplatesPath before building.
            var _report = new ExcelReportTemplate(GetTemplateFilePath(_templateExcelReport));
            var xltr = new XltReport(_data, _report);
            
            _xlsxReportStream = new MemoryStream();

            xltr.CreateReport(_xlsxReportStream, DocumentFormat.OpenXml, "");
        }

        private void CopyXlsxReportStreamTo(Stream stream)
        {
            // Rewinding lets the whole workbook be copied however CreateReport left the position,
            // and lets repeated exports copy it again. A stream that can't seek is copied from its
            // current position.
            if (_xlsxReportStream.CanSeek)
            {
                _xlsxReportStream.Seek(0, SeekOrigin.Begin);
            }

            _xlsxReportStream.CopyTo(stream);
        }        

        private string GetTemplateFilePath(ExcelFentaniaReportTemplate templateExcelReport)
        {
            return Path.Combine(TemplatesPath, templateExcelReport.TemplateFileName);
        }
    }
}
