/*
 * Keeps the preview and save commands of a report-template list in step with the focused template,
 * showing each one only when that template's registered model supports it. While the controller is
 * active it listens for changes to the view's current object. On each change it recomputes both
 * commands under one shared "FeatureIsAvailable" key in their Active lists.
 */
using System;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.Persistent.Base;
using Fentania.Reports.Controllers;
using Fentania.Reports.UI;
using Fentania.Reports.Win.UI;

namespace Fentania.Reports.Win.Controllers {
    public class TemplatesContextMenuListViewController : TemplatesContextMenuListViewControllerBase {
        /// <summary>
        /// Files the preview command under the View category and the save command under the Export
        /// category.
        /// </summary>
        public TemplatesContextMenuListViewController() {
            PreviewReportAction.Category = PredefinedCategory.View.ToString();
            SaveReportAction.Category = PredefinedCategory.Export.ToString();
        }

        protected override void OnActivated() {
            base.OnActivated();
            View.CurrentObjectChanged += View_CurrentObjectChanged;
        }

        protected override void OnDeactivated() {
            // Detaching here pairs with the attach in OnActivated, so repeated activation does not
            // stack handlers.
            View.CurrentObjectChanged -= View_CurrentObjectChanged;
            base.OnDeactivated();
        }

        void View_CurrentObjectChanged(object sender, EventArgs eventArgs) {
            // The current object is cast directly, so the list must contain only report templates.
            // No current object offers neither command.
            FentaniaReportTemplateBase reportTemplate = (FentaniaReportTemplateBase)((DevExpress.ExpressApp.ListView)sender).CurrentObject;
            // A template that the manager has no registered info for is treated like having no
            // current object.
            FentaniaReportTemplateInfo reportTemplateInfo = reportTemplate != null ? FentaniaReportsManager.Instance.FindReportTemplateInfo(reportTemplate) : null;
            if(reportTemplateInfo == null) {
                PreviewReportAction.Active["FeatureIsAvailable"] = false;
                SaveReportAction.Active["FeatureIsAvailable"] = false;
            }
            else {
                // Each change overwrites the same "FeatureIsAvailable" key, so the value from a
                // previously focused template never lingers.
                PreviewReportAction.Active["FeatureIsAvailable"] = reportTemplateInfo.Model.UIServiceFeatures.HasFlag(FentaniaReportUIServiceFeatures.PreviewReport);
                // Saving also needs a default export format: a model with the SaveReport flag set
                // but a format of "  " keeps the save command hidden.
                SaveReportAction.Active["FeatureIsAvailable"] = reportTemplateInfo.Model.UIServiceFeatures.HasFlag(FentaniaReportUIServiceFeatures.SaveReport) && !String.IsNullOrWhiteSpace(reportTemplateInfo.Model.DefaultExportFormat);
            }
        }
    }
}
