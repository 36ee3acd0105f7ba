/*
 * Builds a file report as a zip archive. The report's data miner supplies a data source, a
 * generator whose type is stored on the template fills named streams, and each stream becomes one
 * archive entry. Construction requires a file template with a non-blank file name. ExportToZip
 * then builds the report, lets an optional callback adjust the lazily created archive, and saves
 * it to a path or stream. The archive is kept until Dispose.
 */
using System;
using System.IO;
using DevExpress.Compression;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Utils;
using DevExpress.Persistent.Base;
using Fentania.Reports.Model;
using Fentania.Utils;
using DevExpress.ExpressApp;

namespace Fentania.Reports.File
{
    [FentaniaReportBuilderFeaturesAttribute(FentaniaReportBuilderFeatures.SaveToFile)]
    public class FileFentaniaReportBuilder : FentaniaReportBuilderBase, IDisposable
    {

        private readonly FileFentaniaReportTemplate _template;
        /// <summary>
        /// Created on first access through Zip and released in Dispose; it stays null if Zip is
        /// never read, and Dispose then does nothing.
        /// </summary>
        private ZipArchive _zipArchive;
        /// <summary>
        /// Gets the zip archive.
        /// </summary>
        /// <value>
        /// The zip.
        /// </value>
        public ZipArchive Zip
        {
            get
            {
                // Building, the callback and saving all go through this one instance, so the
                // entries added in BuildReportCore are the ones that get saved.
                return _zipArchive ?? (_zipArchive = new ZipArchive());
            }
        }
        /// <summary>
        /// Gets the name of the zip file.
        /// </summary>
        /// <value>
        /// The name of the zip file.
        /// </value>
        public string ZipFileName
        {
            get
            {
                // The name is formatted anew on each read, so it reflects the builder's state at
                // that moment.
                return GetZipFileName();
            }
        }
        #region .ctor

        /// <summary>
        /// Initializes a new instance of the <see cref="FileFentaniaReportBuilder" /> class.
        /// </summary>
        /// <param name="template">The template.</param>
        /// <param name="parameters">The parameters.</param>
        /// <param name="objectSpace">The object space.</param>
        public FileFentaniaReportBuilder(FentaniaReportTemplateBase template, FentaniaReportParametersBase parameters, IObjectSpace objectSpace)
            : base(template, parameters, objectSpace)
        {
            // The as-cast yields null for any other template type, and Guard rejects that null.
            _template = Template as FileFentaniaReportTemplate;
            Guard.ArgumentNotNull(_template, string.Format("template is not instance of {0}.", typeof(FileFentaniaReportTemplate).Name));
            // A blank file name is rejected here so that GetZipFileName always has text to format.
            if (string.IsNullOrWhiteSpace(_template.TemplateFileName))
            {
                throw new UserFriendlyException("Should specify the zip archive file name in the template settings.");
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FileFentaniaReportBuilder" /> class.
        /// </summary>
        /// <param name="template">The template.</param>
        /// <param name="parameters">The parameters.</param>
        public FileFentaniaReportBuilder(FentaniaReportTemplateBase template, FentaniaReportParametersBase parameters)
            : this(template, parameters, null)
        {
        }

        #endregion

        #region public methods

        /// <summary>
        /// Exports the report to zip archive.
        /// </summary>
        /// <param name="path">The path.</param>
        /// <param name="customizeZipArchiveCallback">The customize zip archive callback.</param>
        /// <exception cref="DevExpress.ExpressApp.UserFriendlyException"></exception>
        public override void ExportToZip(string path, Action<ZipArchive> customizeZipArchiveCallback = null)
        {
            Guard.ArgumentNotNullOrEmpty(path, "path");
            // Entries are added to Zip during the build, before the callback sees the archive.
            BuildReport(false);

            if (customizeZipArchiveCallback != null)
            {
                customizeZipArchiveCallback(Zip);
            }
            Zip.Save(path);
        }

        /// <summary>
        /// Exports the report to zip archive.
        /// </summary>
        /// <param name="stream">The stream.</param>
        /// <param name="customizeZipArchiveCallback">The customize zip archive callback.</param>
        public override void ExportToZip(Stream stream, Action<ZipArchive> customizeZipArchiveCallback = null)
        {
            Guard.ArgumentNotNull(stream, "stream");
            BuildReport(false);
            if (customizeZipArchiveCallback != null)
            {
                customizeZipArchiveCallback(Zip);
            }
            Zip.Save(stream);
        }
        #endregion

        protected override void BuildReportCore()
        {
            // If the data miner returns null, no entries are added, and the export then saves an
            // archive with no entries.
            var type = TypeFentaniaReport.CreateInstance(Parameters.ReportId);
            var dataSource = type.CreateDataMinerInstance().GetDataOfReport(Parameters);

            if (dataSource == null)
            {
                return;
            }

            // The generator is given the parameters and data source before Generate runs, because
            // its generic properties cast these base values.
            var typeInfo = XafTypesInfo.Instance.FindTypeInfo(_template.GeneratorType);
            var generator = (FentaniaFileReportGenerator)typeInfo.CreateInstance();
            generator.Parameters = Parameters;
            generator.DataSource = dataSource;
            generator.Generate();
            // A generator that never called GetStream leaves Streams empty, and this is reported
            // to the user.
            if (generator.Streams.Count == 0)
            {
                var message = string.Format("No streams are created with report template {0}.", _template.Name);
                throw new UserFriendlyException(message);
            }
            foreach (var item in generator.Streams)
            {
                var stream = item.Value;
                var name = item.Key;
                // Writing leaves a stream positioned at its end, so each stream is rewound to make
                // its entry start from the first byte.
                stream.Seek(0, SeekOrigin.Begin);
                Zip.AddStream(name, stream);
            }
        }
        private string GetFormatExceptionMessage(Exception e)
        {
            return string.Format("Error of formatting Zip archive name:{0}{1}", Environment.NewLine, e.Message);
        }
        private string GetZipFileName()
        {
            string result;
            try
            {
                // The template file name is formatted against this builder. Format errors and
                // missing-member errors are turned into messages the user can read.
                result = ObjectFormatter.Format(_template.TemplateFileName.Trim(), this);
            }
            catch (FormatException e)
            {
                throw new UserFriendlyException(GetFormatExceptionMessage(e));
            }
            catch (MemberNotFoundException e)
            {
                throw new UserFriendlyException(GetFormatExceptionMessage(e));
            }
            result = FileUtils.ConvertToValidFileName(result, "");
            var extension = Path.GetExtension(result) ?? string.Empty;
            // The comparison is case-sensitive. For example, "Sales.xlsx" becomes
            // "Sales.xlsx.zip", "Sales.zip" stays as it is, and "Sales.ZIP" becomes
            // "Sales.ZIP.zip".
            if (extension != ".zip")
            {
                result += ".zip";
            }
            return result;
        }

        public void Dispose()
        {
            // Only an archive that was actually created is disposed.
            if (_zipArchive != null) _zipArchive.Dispose();
        }
    }
}
