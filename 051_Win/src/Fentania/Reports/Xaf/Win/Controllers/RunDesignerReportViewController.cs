/*
 * Opens the report designer for a selected XafFentaniaReportTemplate. When the template has no
 * linked TypedReportData, it hooks wizard and design-form events on a WinReportServiceController
 * and shows the new-report wizard. The wizard handler seeds the data type and name from the
 * template's report model, and the design-form handler keeps the form and report in fields. When
 * that form closes, the template is renamed to the report's name and linked to the TypedReportData
 * found by that name. The fields are the only state carried from the design-form event to the
 * close event.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Reports.Win;
using DevExpress.ExpressApp.Utils;
using DevExpress.XtraEditors;
using Fentania.Reports.Model;

namespace Fentania.Reports.Xaf.Win.Controllers {
    /// <summary>
    /// Runs on views of XafFentaniaReportTemplate and opens the report designer for the selected
    /// template, first creating its report through the wizard when none is linked yet.
    /// </summary>
    public class RunDesignerReportViewController : ViewController {
        private DevExpress.ExpressApp.Reports.XafReport _report;
        private XtraForm _designForm;
        private string _reportName;
        private IContainer components;

        public RunDesignerReportViewController() {
            InitializeComponent();
            RegisterActions(components);
            TargetObjectType = typeof(XafFentaniaReportTemplate);
        }

        void SaDesignerExecute(object sender, SimpleActionExecuteEventArgs e) {
            if (View.CurrentObject == null || !(View.CurrentObject is XafFentaniaReportTemplate)) return;
            RunDesigner(View.CurrentObject as XafFentaniaReportTemplate);
        }

        void RunDesigner(XafFentaniaReportTemplate trd) {
            // Reuses the frame's controller when it has one and otherwise creates a new one.
            var _controller = Frame.GetController<WinReportServiceController>() ?? Application.CreateController<WinReportServiceController>();
            if (trd.TypedReportData == null) {
                // Detaching before attaching keeps each handler subscribed once, even when the
                // designer is run several times on the same controller.
                _controller.CustomShowDesignForm -= ControllerCustomShowDesignForm;
                _controller.NewXafReportWizardShowing -= c_NewXafReportWizardShowing;
                _controller.CustomShowDesignForm += ControllerCustomShowDesignForm;
                _controller.NewXafReportWizardShowing += c_NewXafReportWizardShowing;
                _controller.ShowWizard(typeof(TypedReportData));
            } else {
                _controller.ShowDesigner(trd.TypedReportData);
            }
        }

        void c_NewXafReportWizardShowing(object sender, NewXafReportWizardShowingEventArgs e) {
            var p = new NewXafReportWizardParameters(e.WizardParameters.Report);
            var r = View.CurrentObject as XafFentaniaReportTemplate;
            if (r == null) throw new UserFriendlyException("Selected template is not 'Xaf report template'.");
            // The template's ReportId picks the report model whose data source type the wizard
            // will bind to.
            IModelFentaniaReport reportModel = TypeFentaniaReport.GetReportModel(r.ReportId);
            p.DataType = reportModel.DataSourceType;
            // A template without a name falls back to the literal "ReportName".
            p.ReportName = String.IsNullOrEmpty(r.Name) ? "ReportName" : r.Name;
            e.WizardParameters = p;            
        }

        void ControllerCustomShowDesignForm(object sender, CustomShowDesignFormEventArgs e) {
            // The cast gives null for a form that is not an XtraForm, and then no close handler is
            // attached.
            _designForm = e.DesignForm as XtraForm;
            _report = e.Report;
            if (_designForm != null) {
                _designForm.FormClosed += FormFormClosed;
            }
        }

        void FormFormClosed(object sender, FormClosedEventArgs e) {
            _reportName = _report != null ? _report.ReportName : String.Empty;
            ((XtraForm)sender).FormClosed -= FormFormClosed;
            // An empty name means no report was captured or it has no name, so the template is
            // left unchanged.
            if (string.IsNullOrEmpty(_reportName)) return;
            if (!(View.CurrentObject is XafFentaniaReportTemplate)) return;
            var r = View.CurrentObject as XafFentaniaReportTemplate;
            // If no TypedReportData has that name, FindObject returns null and the template's link
            // is set to null.
            var cnr = View.ObjectSpace.FindObject<TypedReportData>(DevExpress.Data.Filtering.CriteriaOperator.Parse("Name=?",_reportName));
            r.Name = _reportName;
            r.TypedReportData = cnr;
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.saDesigner = new DevExpress.ExpressApp.Actions.SimpleAction(this.components);
            this.saDesigner.Caption = "Designer";
            this.saDesigner.ConfirmationMessage = null;
            this.saDesigner.Id = "DesignerReport";
            this.saDesigner.TargetObjectType = typeof(XafFentaniaReportTemplate);
            this.saDesigner.ToolTip = null;
            this.saDesigner.Execute += new DevExpress.ExpressApp.Actions.SimpleActionExecuteEventHandler(this.SaDesignerExecute);
        }
        private SimpleAction saDesigner;
    }
}
