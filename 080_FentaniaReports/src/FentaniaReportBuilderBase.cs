/*
 * Abstract base for report builders. Each builder holds a template and a parameter set read
 * through one object space. BuildReport calls the subclass's BuildReportCore once and then ignores
 * further calls unless a rebuild is forced. Every export overload throws NotSupportedException
 * until a subclass overrides it. SmtpMailTo is the only operation with a working body: it builds a
 * message from resource texts and the report caption, adds the given attachments and sends it
 * through SmtpClient.
 */
using System;
using System.Drawing.Imaging;
using System.IO;
using System.Net.Mail;
using DevExpress.Compression;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Utils;
using Fentania.Reports.Properties;


namespace Fentania.Reports
{
    /// <summary>
    /// The SmtpMailTo feature listed here matches the one member below with a working base
    /// implementation.
    /// </summary>
    [FentaniaReportBuilderFeatures(FentaniaReportBuilderFeatures.SmtpMailTo)]
    public abstract class FentaniaReportBuilderBase
    {
        private readonly FentaniaReportParametersBase _parameters;
        private readonly FentaniaReportTemplateBase _template;
        /// <summary>
        /// Holds the space passed in, or the one created on first read of ObjectSpace. Nothing in
        /// this class disposes it.
        /// </summary>
        private IObjectSpace _objectSpace;
        /// <summary>
        /// This flag is set only after BuildReportCore returns normally. If that call throws, the
        /// flag stays false and the next BuildReport tries again.
        /// </summary>
        private bool _isBuilt;

        /// <summary>
        /// Template and parameters are re-fetched into this builder's object space so all reads go
        /// through one space; a new parameter set not saved yet is not there, and is used as given.
        /// A null object space makes the ObjectSpace property create one here.
        /// </summary>
        protected FentaniaReportBuilderBase(FentaniaReportTemplateBase template, FentaniaReportParametersBase parameters, IObjectSpace objectSpace)
        {
            // The guards run before ObjectSpace is first read. A null argument therefore fails
            // before any object space is created.
            Guard.ArgumentNotNull(template, "template");
            Guard.ArgumentNotNull(parameters, "parameters");

            _objectSpace = objectSpace;
            _template = ObjectSpace.GetObject(template);
            _parameters = ObjectSpace.GetObject(parameters) ?? parameters;
        }

        /// <summary>
        /// The chained constructor reads ObjectSpace at once, so with a null space a new one is
        /// created from the application during construction.
        /// </summary>
        protected FentaniaReportBuilderBase(FentaniaReportTemplateBase template, FentaniaReportParametersBase parameters)
            : this(template, parameters, null)
        { }

        /// <summary>
        /// Subclasses produce the report here. BuildReport decides whether this runs.
        /// </summary>
        protected abstract void BuildReportCore();

        public IObjectSpace ObjectSpace
        {
            get
            {
                // The ?? assignment creates the space from the application on the first read and
                // returns the same instance on every later read.
                return _objectSpace ?? (_objectSpace = FentaniaModule.Application.CreateObjectSpace());
            }
        }

        public FentaniaReportParametersBase Parameters
        {
            get { return _parameters; }
        }

        public FentaniaReportTemplateBase Template
        {
            get { return _template; }
        }


        /// <summary>
        /// Example: the first BuildReport() builds, and a second BuildReport() does nothing.
        /// BuildReport(true) calls BuildReportCore again even after a successful build.
        /// </summary>
        public void BuildReport(bool forceBuild = false)
        {
            if (!_isBuilt || forceBuild)
            {
                BuildReportCore();
                _isBuilt = true;
            }
        }

        /// <summary>
        /// Every export overload from here down throws NotSupportedException. A builder supports a
        /// format only by overriding the matching Stream and path overloads.
        /// </summary>
        public virtual void ExportToCsv(Stream stream)
        {
            throw new NotSupportedException();
        }

        public virtual void ExportToCsv(string path)
        {
            throw new NotSupportedException();
        }

        public virtual void ExportToHtml(Stream stream)
        {
            throw new NotSupportedException();
        }

        public virtual void ExportToHtml(string path)
        {
            throw new NotSupportedException();
        }

        public virtual void ExportToImage(Stream stream)
        {
            throw new NotSupportedException();
        }

        public virtual void ExportToImage(string path)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// The overloads with an ImageFormat argument are separate virtual members. Overriding only
        /// the format-less pair leaves these throwing.
        /// </summary>
        public virtual void ExportToImage(Stream stream, ImageFormat format)
        {
            throw new NotSupportedException();
        }

        public virtual void ExportToImage(string path, ImageFormat format)
        {
            throw new NotSupportedException();
        }

        public virtual void ExportToMht(Stream stream)
        {
            throw new NotSupportedException();
        }

        public virtual void ExportToMht(string path)
        {
            throw new NotSupportedException();
        }

        public virtual void ExportToPdf(Stream stream)
        {
            throw new NotSupportedException();
        }

        public virtual void ExportToPdf(string path)
        {
            throw new NotSupportedException();
        }

        public virtual void ExportToRtf(Stream stream)
        {
            throw new NotSupportedException();
        }

        public virtual void ExportToRtf(string path)
        {
            throw new NotSupportedException();
        }

        public virtual void ExportToText(Stream stream)
        {
            throw new NotSupportedException();
        }

        public virtual void ExportToText(string path)
        {
            throw new NotSupportedException();
        }

        public virtual void ExportToXls(Stream stream)
        {
            throw new NotSupportedException();
        }

        public virtual void ExportToXls(string path)
        {
            throw new NotSupportedException();
        }

        public virtual void ExportToXlsx(Stream stream)
        {
            throw new NotSupportedException();
        }

        public virtual void ExportToXlsx(string path)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// The optional callback receives the ZipArchive being built. Whether and when it is
        /// invoked is up to the overriding builder.
        /// </summary>
        public virtual void ExportToZip(Stream stream, Action<ZipArchive> customizeZipArchiveCallback = null)
        {
            throw new NotSupportedException();
        }

        public virtual void ExportToZip(string path, Action<ZipArchive> customizeZipArchiveCallback = null)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// A null from, to or attachments argument fails in the guards before anything is sent.
        /// Host and port are passed to SmtpClient unchanged.
        /// </summary>
        public virtual void SmtpMailTo(MailAddress @from, MailAddress to, Attachment[] attachments, string host = null, int port = 0, Action<SmtpClient, MailMessage> customizeMailOptionsCallback = null)
        {
            Guard.ArgumentNotNull(@from, "from");
            Guard.ArgumentNotNull(to, "to");
            Guard.ArgumentNotNull(attachments, "attachments");

            // The report caption comes from the model entry found by the parameter set's ReportId.
            // The same caption fills both the subject and the body texts.
            var reportName = TypeFentaniaReport.GetReportModel(Parameters.ReportId).Caption;

            var subject = string.Format(Resources.SmtpMailToSubjectText, reportName);
            var body = string.Format(Resources.SmtpMailToBodyText, reportName);

            // Disposing the MailMessage also disposes every attachment added to it. The caller's
            // Attachment objects cannot be reused after this call.
            using (var mailMessage = new MailMessage(@from, to) { Subject = subject, Body = body })
            {
                // An empty array is allowed and sends a message with no attachments.
                foreach (var attachment in attachments)
                {
                    mailMessage.Attachments.Add(attachment);
                }

                using (var smtpClient = new SmtpClient(host, port))
                {
                    // The callback runs after the message is filled and just before Send, so it
                    // can change client settings, such as credentials, or edit the message itself.
                    if (customizeMailOptionsCallback != null)
                    {
                        customizeMailOptionsCallback(smtpClient, mailMessage);
                    }

                    smtpClient.Send(mailMessage);
                }
            }
        }
    }
}
