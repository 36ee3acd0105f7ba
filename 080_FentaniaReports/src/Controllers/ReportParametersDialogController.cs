/*
 * Adds two popup buttons to parameter detail views. Create Report first saves pending edits when
 * the view is in a popup. It then hands the current parameters object and the action's show-view
 * parameters to the report creator that FentaniaReportsManager.Instance holds. Cancel closes the
 * hosting window.
 */
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.Persistent.Base;

namespace Fentania.Reports.Controllers
{
    public class ReportParametersDialogController : ViewController<DetailView>
    {
        public ReportParametersDialogController()
        {
            // Only detail views whose object is a FentaniaReportParametersBase, or a type derived
            // from it, activate this controller.
            TargetObjectType = typeof (FentaniaReportParametersBase);
            var createReportAction = new SimpleAction(this, "FentaniaReportParametersDialogCreate", PredefinedCategory.PopupActions)
            {
                Caption = "Create Report"
            };
            createReportAction.Execute += CreateReportActionOnExecute;
            var cancelAction = new SimpleAction(this, "FentaniaReportParametersDialogCancel", PredefinedCategory.PopupActions)
            {
                Caption = "Cancel"
            };
            cancelAction.Execute += CloseWindowActionOnExecute;
        }

        private void CloseWindowActionOnExecute(object sender, SimpleActionExecuteEventArgs simpleActionExecuteEventArgs)
        {
            // Close is called only when the frame is a Window; in any other frame the action does
            // nothing.
            var window = Frame as Window;
            if (window != null)
            {
                window.Close(false);
            }
        }

        private void CreateReportActionOnExecute(object sender, SimpleActionExecuteEventArgs e)
        {
            if (Frame != null && Frame.Context == TemplateContext.PopupWindow)
            {
                var modificationsController = Frame.GetController<ModificationsController>();
                // Save runs only while the Save action is both active and enabled, so a view whose
                // Save is hidden or disabled is not saved. The report is created either way.
                if (modificationsController != null && modificationsController.SaveAction.Active.ResultValue && modificationsController.SaveAction.Enabled)
                {
                    modificationsController.SaveAction.DoExecute();
                }
            }
            // A current object of another type throws InvalidCastException, while a null one is
            // passed on as null.
            CreateReport((FentaniaReportParametersBase) e.CurrentObject, e.ShowViewParameters);
        }

        private void CreateReport(FentaniaReportParametersBase parameters, ShowViewParameters showViewParameters)
        {
            FentaniaReportsManager.Instance.ReportCreator.CreateReport(parameters, showViewParameters);
        }
    }
}
