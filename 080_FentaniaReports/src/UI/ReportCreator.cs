/*
 * Starts a report from a parameters object. When the object names a default template, a UI service
 * for that template performs the object's TemplateAction. Otherwise the report's templates are
 * shown in a modal popup list, with a dialog controller supplied by the subclass and the
 * parameters stored in the list's Tag.
 */
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.ExpressApp.Utils;

namespace Fentania.Reports.UI
{
    /// <summary>
    /// <see cref="ReportCreator"/> implements actions that launch report preview or export.
    /// </summary>
    public abstract class ReportCreator {
        /// <summary>
        /// The returned controller is added to the popup that lists the templates.
        /// </summary>
        protected abstract DialogController GetDialogController(XafApplication application);

        public void CreateReport(FentaniaReportParametersBase parameters, ShowViewParameters showViewParameters) {
            Guard.ArgumentNotNull(parameters, "parameter");
            // ReportId must be non-empty because the fallback list filters its templates by it.
            Guard.ArgumentNotNullOrEmpty(parameters.ReportId, "parameters.ReportId");
            if(parameters.DefaultTemplate != null) {
                var service = FentaniaReportsManager.Instance.CreateReportUIService(parameters.DefaultTemplate, parameters);
                service.DoAction(parameters.TemplateAction, showViewParameters);
            } else {
                CreateReportTemplatesListView(parameters, FentaniaModule.Application, showViewParameters);
            }
        }

        private void CreateReportTemplatesListView(FentaniaReportParametersBase parameters, XafApplication application, ShowViewParameters showViewParameters) {
            ListView templateListView = application.CreateListView(application.CreateObjectSpace(), typeof(FentaniaReportTemplateBase), true);
            // The criteria entry under the key "FentaniaReport" limits the list to templates that
            // belong to this report id.
            templateListView.CollectionSource.Criteria["FentaniaReport"] = TypeFentaniaReport.GetReportDetailsCriteria(parameters.ReportId);
            templateListView.Editor.AllowEdit = false;
            templateListView.Caption = CaptionHelper.GetLocalizedText(@"Captions", @"Fentania.Reports.Templates", @"Templates");
            // TemplatesContextMenuListViewControllerBase reads the parameters back from Tag when
            // this list activates, and its Preview and Save actions use them.
            templateListView.Tag = parameters;
            DialogController dialogController = GetDialogController(application);
            showViewParameters.CreatedView = templateListView;
            showViewParameters.Controllers.Add(dialogController);
            showViewParameters.Context = TemplateContext.PopupWindow;
            showViewParameters.TargetWindow = TargetWindow.NewModalWindow;
        }
    }
}
