// Stand-in for the DevExpress framework, which is not available here.
using System;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp.Editors;
using DevExpress.Persistent.BaseImpl;
using DevExpress.XtraReports.Web;

namespace DevExpress.ExpressApp.Reports.Web {
    // Previews stored reports on the web: a popup window with the report data's detail view (read only, in an
    // object space from CreateObjectSpace) and a ReportViewerDetailItem after its editors;
    // OnReportViewerDetailItemCreated comes before the view is shown.
    public class WebReportServiceController : ViewController {
        protected virtual IObjectSpace CreateObjectSpace(Type type) {
            return Application.CreateObjectSpace(type);
        }
        public void ShowPreview(ReportData reportData, CriteriaOperator criteria, bool canApplyCriteria) {
            IObjectSpace objectSpace = CreateObjectSpace(reportData.GetType());
            DetailView view = Application.CreateDetailView(objectSpace, objectSpace.GetObject(reportData), true);
            view.ViewEditMode = ViewEditMode.View;
            view.Caption = reportData.ReportName;
            ReportViewerDetailItem item = new ReportViewerDetailItem(Application, reportData.GetType(), "ReportViewer");
            view.AddItem(item);
            OnReportViewerDetailItemCreated(item);
            ShowViewParameters parameters = new ShowViewParameters(view) { TargetWindow = TargetWindow.NewModalWindow, Context = TemplateContext.PopupWindow };
            Application.ShowViewStrategy.ShowView(parameters, new ShowViewSource(null, null));
        }
        protected virtual void OnReportViewerDetailItemCreated(ReportViewerDetailItem item) {
        }
    }

    // The report viewer of a report data object: its control is a ReportViewer whose report is loaded
    // from the report data when the control is made, reading through an object space of its own, as a
    // separate viewer request would (ControlCreated handlers may give it another).
    public class ReportViewerDetailItem : ViewItem {
        private readonly XafApplication application;
        public ReportViewerDetailItem(XafApplication application, Type objectType, string id) : base(objectType, id) {
            this.application = application;
        }
        public ReportViewer ReportViewer {
            get { return Control as ReportViewer; }
        }
        protected override object CreateControlCore() {
            ReportData reportData = CurrentObject as ReportData;
            return new ReportViewer { ID = Id, Report = reportData == null ? null : reportData.LoadReport(application.CreateObjectSpace()) };
        }
    }
}
