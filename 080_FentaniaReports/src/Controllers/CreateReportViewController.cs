/*
 * Adds a View-category action that hands one selected report-parameters object, with the action's
 * show-view parameters, to the report creator held by FentaniaReportsManager.Instance, which
 * either runs a default template or shows a template list.
 */
using System;
using System.ComponentModel;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;

namespace Fentania.Reports.Controllers
{
    public class CreateReportViewController : ViewController
    {
        private IContainer components;
        private SimpleAction saCreateReport;

        public CreateReportViewController()
        {
            InitializeComponent();
            // RegisterActions has to follow InitializeComponent, because components and the action
            // inside it are assigned only there.
            RegisterActions(components);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The action is available only for a single selected FentaniaReportParametersBase object.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            saCreateReport = new SimpleAction(components);
            saCreateReport.Caption = "sa Create Report";
            saCreateReport.Category = "View";
            saCreateReport.ConfirmationMessage = null;
            saCreateReport.Id = "saCreateReport";
            saCreateReport.SelectionDependencyType = SelectionDependencyType.RequireSingleObject;
            saCreateReport.TargetObjectType = typeof(FentaniaReportParametersBase);
            saCreateReport.ToolTip = null;
            saCreateReport.Execute += SaCreateReportExecute;
        }

        private void SaCreateReportExecute(object sender, SimpleActionExecuteEventArgs e)
        {
            CreateReportCore(sender, e);
        }
  
        /// <summary>
        /// Virtual, so a subclass can change how a report is started. The default throws
        /// ArgumentException when the current object is not a FentaniaReportParametersBase.
        /// </summary>
        protected virtual void CreateReportCore(object sender, SimpleActionExecuteEventArgs e)
        {
            FentaniaReportParametersBase parameters = e.CurrentObject as FentaniaReportParametersBase;
            if(parameters == null) {
                throw new ArgumentException("Selected object is not instance of IParameterReport.");
            }
            FentaniaReportsManager.Instance.ReportCreator.CreateReport(parameters, e.ShowViewParameters);
        }
    }
}
