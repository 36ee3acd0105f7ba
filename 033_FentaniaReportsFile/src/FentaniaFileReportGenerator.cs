using System.Collections.Generic;
using System.IO;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.Persistent.Base;

namespace Fentania.Reports.File
{
    /// <summary>
    /// Represents the base class for data generators that can create streams and dependent on view part methods.
    /// </summary>
    public abstract class FentaniaFileReportGenerator
    {
        /// <summary>
        /// One stream per name; repeated requests for the same name return the same stream, so
        /// generators can write to it in several passes.
        /// </summary>
        private readonly Dictionary<string, Stream> _streams = new Dictionary<string, Stream>();

        #region properties

        /// <summary>
        /// Gets or sets the data source.
        /// </summary>
        /// <value>
        /// The data source.
        /// </value>
        public BaseReportDataSource DataSource { get; set; }

        /// <summary>
        /// Gets or sets the report parameters.
        /// </summary>
        /// <value>
        /// The parameters.
        /// </value>
        public FentaniaReportParametersBase Parameters { get; set; }

        #endregion

        #region methods

        /// <summary>
        /// Method contains the core logic for report generation.
        /// </summary>
        protected abstract void GenerateCore();

        /// <summary>
        /// Generates the report.
        /// </summary>
        public void Generate()
        {
            GenerateCore();
        }

        /// <summary>
        /// Gets the stream.
        /// </summary>
        /// <param name="name">The name of the stream.</param>
        /// <returns></returns>
        public Stream GetStream(string name)
        {
            // Names are compared with the default string comparer, so names differing only by case
            // become separate streams and separate archive entries.
            if (!_streams.ContainsKey(name))
            {
                // Streams are left open and positioned at their end after writing; the builder
                // rewinds them before packing.
                _streams[name] = CreateStreamCore();
            }
            return _streams[name];
        }

        /// <summary>
        /// Gets the dictionary of created streams.
        /// </summary>
        /// <value>
        /// The streams.
        /// </value>
        public Dictionary<string, Stream> Streams
        {
            get
            {
                return _streams;
            }
        }

        /// <summary>
        /// Creates and returns the new empty stream.
        /// </summary>
        /// <returns></returns>
        protected virtual Stream CreateStreamCore()
        {
            // Override to use a different backing store; the returned stream must be seekable
            // because the builder rewinds it.
            return new MemoryStream();
        }
        #endregion
    }
    /// <summary>
    /// Represents the base class for data generators which uses specified data source and dependent on view part methods.
    /// </summary>
    public abstract class FentaniaFileReportGenerator<TDataSource, TParameters> : FentaniaFileReportGenerator
        where TDataSource : BaseReportDataSource
        where TParameters : FentaniaReportParametersBase

    {
        #region properties
        /// <summary>
        /// Gets the data source.
        /// </summary>
        /// <typeparam name="TDataSource">The type of the data source.</typeparam>
        /// <value>
        /// The data source.
        /// </value>
        public new TDataSource DataSource
        {
            get
            {
                // Throws InvalidCastException if the assigned data source is not a TDataSource;
                // RegisterFileReportTemplate checks this pairing against the report model.
                return (TDataSource)base.DataSource;
            }
        }
        /// <summary>
        /// Gets the report parameters.
        /// </summary>
        /// <typeparam name="TParameters">The type of the parameters.</typeparam>
        /// <value>
        /// The parameters.
        /// </value>
        public new TParameters Parameters
        {
            get
            {
                return (TParameters)base.Parameters;
            }
        }
        #endregion
    }
}
