/*
 * Base for root list views of report templates that adds two single-selection actions, Preview and
 * Save to file. On activation it reads the report parameters from the view's Tag, which
 * ReportCreator sets when it builds the template list. Each action passes the selected template
 * and those parameters to a UI service created by FentaniaReportsManager and asks it for the
 * Preview or SaveToFile feature, forwarding the action's show-view parameters.
 */
using System.ComponentModel;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;

namespace Fentania.Reports.Controllers
{
    public abstract class TemplatesContextMenuListViewControllerBase : ViewController<ListView>
    {
        private readonly IContainer components;

        protected TemplatesContextMenuListViewControllerBase()
        {
            // Limits activation to root list views whose objects are FentaniaReportTemplateBase or
            // a descendant, which makes the casts in the execute handlers hold.
            TargetObjectType = typeof (FentaniaReportTemplateBase);
            TargetViewNesting = Nesting.Root;
            components = new Container();

            PreviewReportAction = new SimpleAction(components) {
                Id = @"PreviewFentaniaReport",
                SelectionDependencyType = SelectionDependencyType.RequireSingleObject,
                Caption = "Preview Fentania Report",
                ToolTip = @"Preview the report.",
                ImageName = @"Action_Printing_Preview"
            };
            PreviewReportAction.Execute += PreviewReportActionExecute;

            SaveReportAction = new SimpleAction(components) {
                Id = @"SaveFentaniaReport",
                SelectionDependencyType = SelectionDependencyType.RequireSingleObject,
                Caption = "Save report to file",
                ToolTip = @"Saves report to file.",
                ImageName = @"Action_Save"
            };
            SaveReportAction.Execute += SaveReportActionExecute;
            // Both actions live in one components container, so this single call registers both
            // and Dispose releases both.
            RegisterActions(components);
        }
        protected readonly SimpleAction PreviewReportAction;
        protected readonly SimpleAction SaveReportAction;

        protected FentaniaReportParametersBase ReportParameters;

        protected override void OnActivated() {
            base.OnActivated();
            // The as-cast leaves ReportParameters null when the Tag holds no parameters object,
            // and that null is then passed on to CreateReportUIService.
            ReportParameters = View.Tag as FentaniaReportParametersBase;
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void PreviewReportActionExecute(object sender, SimpleActionExecuteEventArgs e) {
            // The direct cast holds because the view shows only template objects and the action
            // requires exactly one selected object.
            var reportTemplate = (FentaniaReportTemplateBase)e.CurrentObject;
            FentaniaReportsManager.Instance.CreateReportUIService(reportTemplate, ReportParameters).DoAction(UI.FentaniaReportUIServiceFeatures.Preview, e.ShowViewParameters);
        }

        private void SaveReportActionExecute(object sender, SimpleActionExecuteEventArgs e) {
            var reportTemplate = (FentaniaReportTemplateBase)e.CurrentObject;
            FentaniaReportsManager.Instance.CreateReportUIService(reportTemplate, ReportParameters).DoAction(UI.FentaniaReportUIServiceFeatures.SaveToFile, e.ShowViewParameters);
        }
    }
}
