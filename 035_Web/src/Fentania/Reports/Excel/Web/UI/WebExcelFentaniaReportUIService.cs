/*
 * Web implementation of the Excel report UI service. It takes the report and template folders from
 * the web Excel module when it is built. It streams an exported workbook to the current HTTP
 * response as an .xlsx download and previews a generated file in a modal popup detail view. The
 * preview wraps the file path in a non-persistent view object, so nothing is saved through the
 * object space it opens.
 */
namespace Fentania.Reports.Excel.Web.UI {
    using System.IO;
    using System.Web;
    using DevExpress.ExpressApp;
    using DevExpress.ExpressApp.Actions;
    using DevExpress.ExpressApp.Editors;
    using DevExpress.ExpressApp.SystemModule;
    using DevExpress.ExpressApp.Utils;
    using DevExpress.ExpressApp.Web.Editors.ASPx;
    using DevExpress.ExpressApp.Web.SystemModule;
    using Fentania.Reports.Excel.UI;
    using Fentania.Reports.UI;
    using Fentania.Utils;

    [FentaniaReportUIServiceFeatures(FentaniaReportUIServiceFeatures.SaveToFile | FentaniaReportUIServiceFeatures.PreviewDialog)]
    public class WebExcelFentaniaReportUIService : ExcelFentaniaReportUIServiceBase {

        public WebExcelFentaniaReportUIService() {
            // If the web Excel module is not loaded, both paths stay null.
            FentaniaReportsExcelWebModule excelWebModule = FentaniaModule.Application.Modules.FindModule<FentaniaReportsExcelWebModule>();
            if (excelWebModule != null) {
                if (HttpContext.Current != null) {
                    _reportsPath = excelWebModule.ExcelReportsPath;
                    _templatesPath = excelWebModule.ExcelTemplatesPath;
                }
                else {
                    _reportsPath = excelWebModule.ExcelReportsPath;
                    _templatesPath = excelWebModule.ExcelTemplatesPath;
                }
            }
        }

        public override void SaveToFile(FentaniaReportExportFormat format) {
            // The base call runs before the workbook is exported into an in-memory stream and
            // sent.
            base.SaveToFile(format);

            using (Stream stream = new MemoryStream()) {
                ((FentaniaReportBuilderBase)FentaniaReportBuilder).ExportToXlsx(stream);
                
                // Rewinding is required, otherwise the writer would start at the end of the
                // exported data and send nothing.
                stream.Seek(0, SeekOrigin.Begin);

                // The download name is the report parameters' name made valid for a file name,
                // with .xlsx appended.
                string fileName = FileUtils.ConvertToValidFileName(((FentaniaReportBuilderBase)FentaniaReportBuilder).Parameters.Name, "") + ".xlsx";
                HttpContext.Current.Response.ClearHeaders();
                ResponseWriter.WriteFileToResponse(stream, fileName);
            }
        }

        /// <summary>
        /// Builds a read-only detail view over the file path and shows it in a modal popup. The
        /// popup's only button is the accept action, relabelled with the localized Close text.
        /// </summary>
        protected override void PreviewCore(string filePath) {
            ExcelReportViewObject viewObject = new ExcelReportViewObject(filePath);
            XafApplication application = FentaniaModule.Application;
            
            IObjectSpace os = application.CreateObjectSpace();
            DetailView dv = application.CreateDetailView(os, viewObject, true);
            dv.ViewEditMode = ViewEditMode.View;

            DialogController dc = application.CreateController<DialogController>();
            string caption = CaptionHelper.GetLocalizedText("DialogButtons", "Close", "Close");
            dc.AcceptAction.Caption = caption;
            dc.AcceptAction.ToolTip = caption;
            // Deactivating cancel under this key hides it, leaving Close as the single way out.
            dc.CancelAction.Active["WebExcelFentaniaReportUIService"] = false;

            ShowViewParameters svp = new ShowViewParameters(dv);
            svp.Controllers.Add(dc);
            svp.TargetWindow = TargetWindow.NewModalWindow;
            svp.Context = TemplateContext.PopupWindow;
            application.ShowViewStrategy.ShowView(svp, new ShowViewSource(null, null));
        }

        /// <summary>
        /// Both folder paths are read-only fields set in the constructor and never change
        /// afterwards.
        /// </summary>
        protected override string ReportsPath {
            get { return _reportsPath; }
        }

        protected override string TemplatesPath {
            get { return _templatesPath; }
        }

        readonly string _reportsPath;
        readonly string _templatesPath;
    }
}
