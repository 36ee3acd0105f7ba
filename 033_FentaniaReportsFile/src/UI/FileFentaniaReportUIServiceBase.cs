using System;

namespace Fentania.Reports.File.UI
{
    /// <summary>
    /// Represents the base class of the file report service.
    /// </summary>
    public abstract class FileFentaniaReportUIServiceBase : Fentania.Reports.UI.FentaniaReportUIServiceBase, IDisposable
    {
        /// <summary>
        /// Gets or sets the file report builder.
        /// </summary>
        /// <value>
        /// The file report builder.
        /// </value>
        public new FileFentaniaReportBuilder FentaniaReportBuilder
        {
            get
            {
                return (FileFentaniaReportBuilder)base.FentaniaReportBuilder;
            }
            set
            {
                base.FentaniaReportBuilder = value;
            }
        }

        /// <summary>
        /// File reports produce only archives, so preview and mail are unsupported.
        /// </summary>
        public override void Preview()
        {
            throw new NotSupportedException();
        }

        public override void MapiMailTo()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Checks that the report can be saved in the specified format; only zip archives are supported.
        /// </summary>
        /// <param name="format">The format.</param>
        /// <exception cref="System.NotSupportedException"></exception>
        public override void SaveToFile(FentaniaReportExportFormat format)
        {
            if (format != FentaniaReportExportFormat.Zip)
            {
                throw new NotSupportedException(string.Format("Save to '{0}' file is not supported.", format));
            }
        }

        public void Dispose()
        {

            // The cast in the getter throws if a builder of another type was assigned, so disposal
            // assumes a FileFentaniaReportBuilder.
            if (FentaniaReportBuilder != null)
            {
                FentaniaReportBuilder.Dispose();
            }
        }
    }
}
