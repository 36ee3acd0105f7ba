/*
 * A web report service controller that can work against an object space the caller supplies. When
 * FentaniaObjectSpace is set, CreateObjectSpace returns it instead of creating a new one. Each
 * report viewer whose report is a TypedXafReport also gets that object space once the viewer's
 * control is created. The property has to be set before reports are opened for both paths to use
 * it.
 */
using System;
using System.ComponentModel;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Reports.Web;
using DevExpress.ExpressApp.Templates;
using DevExpress.ExpressApp.Utils;
using DevExpress.XtraReports.Web;
using Fentania.Reports.Xaf;

namespace Fentania.Reports.Web.Controllers
{
    public class WebFentaniaReportServiceController : WebReportServiceController
    {
        private IContainer components;
        public WebFentaniaReportServiceController()
        {
            InitializeComponent();
            // InitializeComponent must run first, because it creates the container that the
            // actions are registered into.
            RegisterActions(components);
        }

        public IObjectSpace FentaniaObjectSpace { get; set; }

        /// <summary>
        /// Uses FentaniaObjectSpace if it is set; when it is null, the base controller creates the
        /// object space as usual.
        /// </summary>
        protected override IObjectSpace CreateObjectSpace(Type type)
        {
            return FentaniaObjectSpace ?? base.CreateObjectSpace(type);
        }

        protected override void OnReportViewerDetailItemCreated(ReportViewerDetailItem item)
        {
            base.OnReportViewerDetailItemCreated(item);
            // The viewer's report is read only after its control is created; the handler returns
            // early when ReportViewer is null.
            item.ControlCreated += ReportViewerControlCreated;
        }

        private void ReportViewerControlCreated(object sender, EventArgs e)
        {
            var reportDetailViewItem = (ReportViewerDetailItem) sender;
            var reportViewer = reportDetailViewItem.ReportViewer;
            if (reportViewer == null)
            {
                return;
            }
            // Reports of any other type are left with the object space they already have.
            var typedReport = reportViewer.Report as TypedXafReport;
            if (typedReport == null)
            {
                return;
            }
            typedReport.ObjectSpace = FentaniaObjectSpace;
        }

        #region Component Designer generated code

        protected override void Dispose(bool disposing)
        {
            // Disposes the container and whatever was registered into it.
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
        }

        #endregion
    }
}
