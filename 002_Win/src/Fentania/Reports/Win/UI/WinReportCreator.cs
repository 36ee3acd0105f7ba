/*
 * Supplies the Windows dialog controller that ReportCreator uses for choosing report templates.
 * Its accept command is relabelled as report generation, with localized captions and built-in
 * fallbacks. Accepting runs each selected template's default UI action with the parameters stored
 * on the dialog view.
 */
using System;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Utils;
using Fentania.Reports.UI;

namespace Fentania.Reports.Win.UI {
    public class WinReportCreator : ReportCreator {
        protected override DialogController GetDialogController(XafApplication application) {
            DialogController controller = application.CreateController<DialogController>();
            controller.AcceptAction.Caption = CaptionHelper.GetLocalizedText("Captions", "Fentania.Reports.GenerateReport", "Generate report");
            controller.AcceptAction.ToolTip = CaptionHelper.GetLocalizedText("Texts", "Fentania.Reports.GenerateReportToolTip", "Generate reports with selected templates.");
            controller.AcceptAction.SelectionDependencyType = SelectionDependencyType.RequireMultipleObjects;
            // Reports are produced here rather than by the standard accept handling, which is
            // cancelled at the end.
            controller.Accepting += (sender, e) => {
                Controller controller1 = (Controller)sender;
                // The view's Tag must already hold a FentaniaReportParametersBase, or this cast
                // throws.
                FentaniaReportParametersBase reportParameters = (FentaniaReportParametersBase)controller1.Frame.View.Tag;
                foreach(Object obj in e.AcceptActionArgs.SelectedObjects) {
                    // Selected objects that are not report templates are skipped without error.
                    FentaniaReportTemplateBase reportTemplate = obj as FentaniaReportTemplateBase;
                    if(reportTemplate != null) {
                        // Each template gets its own UI service, but all of them share one
                        // parameters object.
                        FentaniaReportUIServiceBase reportUIService = FentaniaReportsManager.Instance.CreateReportUIService(reportTemplate, reportParameters);
                        reportUIService.DefaultAction();
                    }
                }
                // Cancelling stops the standard accept processing once every template has run its
                // action.
                e.Cancel = true;
            };
            return controller;
        }
    }
}
