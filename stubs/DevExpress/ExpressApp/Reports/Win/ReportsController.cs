// Stand-in for the DevExpress framework, which is not available here.
using DevExpress.ExpressApp.Actions;
using DevExpress.Persistent.BaseImpl;

namespace DevExpress.ExpressApp.Reports.Win {
    // Views of stored reports: "ShowReportDesigner" opens the current report in the designer,
    // "ExecuteReport" shows its preview.
    public class ReportsController : ViewController {
        public ReportsController() {
            TargetObjectType = typeof(ReportData);
            SimpleAction showDesigner = new SimpleAction(this, "ShowReportDesigner", "RecordEdit") {
                Caption = "Show Report Designer",
                SelectionDependencyType = SelectionDependencyType.RequireSingleObject
            };
            showDesigner.Execute += (sender, e) => ShowReportDesigner(e);
            SimpleAction execute = new SimpleAction(this, "ExecuteReport", "RecordEdit") {
                Caption = "Show Report",
                SelectionDependencyType = SelectionDependencyType.RequireSingleObject
            };
            execute.Execute += (sender, e) => Frame.GetController<WinReportServiceController>().ShowPreview((ReportData)e.CurrentObject);
        }
        protected virtual void ShowReportDesigner(SimpleActionExecuteEventArgs args) {
            Frame.GetController<WinReportServiceController>().ShowDesigner((ReportData)args.CurrentObject);
        }
    }
}
