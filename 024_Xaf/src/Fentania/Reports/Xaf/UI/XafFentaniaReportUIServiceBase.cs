/*
 * Abstract base for XAF report UI services. It exposes the builder as XafFentaniaReportBuilder,
 * previews by building the report, rejects MAPI mail, and derives file names for saving from the
 * parameter set's Name plus an extension for the export format, using PNG for images.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Drawing.Imaging;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Reports;
using DevExpress.ExpressApp.Utils;
using DevExpress.XtraReports.UI;
using DevExpress.Xpo;
using Fentania.Reports;
using Fentania.Reports.UI;

namespace Fentania.Reports.Xaf.UI
{
    public abstract class XafFentaniaReportUIServiceBase : FentaniaReportUIServiceBase
    {
        protected static ImageFormat DefaultImageFormat = System.Drawing.Imaging.ImageFormat.Png;

        public XafFentaniaReportBuilder FentaniaReportBuilder
        {
            // The cast throws InvalidCastException if the base holds a builder of another type.
            get { return (XafFentaniaReportBuilder)base.FentaniaReportBuilder; }
            set { base.FentaniaReportBuilder = value; }
        }

        public override void Preview()
        {
            BuildReport();
        }

        public override void MapiMailTo()
        {
            throw new NotSupportedException();
        }

        protected string GetFileExtension(FentaniaReportExportFormat format)
        {
            // Images always use PNG here, so parameters named "Sales" with the Image format give
            // "Sales.png".
            if (format == FentaniaReportExportFormat.Image)
                return "." + DefaultImageFormat.ToString().ToLower();
            return FentaniaReportExportFormatHelper.GetFileExtension(format);
        }

        protected string GetFileNameToSave(FentaniaReportExportFormat format)
        {
            return FentaniaReportBuilder.Parameters.Name + GetFileExtension(format);
        }
    }
}
