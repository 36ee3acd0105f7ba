// Stand-in for the DevExpress framework, which is not available here.
using System.IO;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Reports;
using DevExpress.Xpo;

namespace DevExpress.Persistent.BaseImpl {
    // A stored report; report modules derive their own kinds of report from it.
    public class ReportData : BaseObject {
        public ReportData(Session session) : base(session) {
        }
        // The report's layout (XafReport.SaveLayout), its name and the name of its data type.
        public byte[] Content {
            get { return GetPropertyValue<byte[]>("Content"); }
            set { SetPropertyValue("Content", value); }
        }
        public string ReportName {
            get { return GetPropertyValue<string>("ReportName"); }
            set { SetPropertyValue("ReportName", value); }
        }
        public string Name {
            get { return ReportName; }
        }
        public string DataTypeName {
            get { return GetPropertyValue<string>("DataTypeName"); }
            set { SetPropertyValue("DataTypeName", value); }
        }
        public bool IsInplaceReport {
            get { return GetPropertyValue<bool>("IsInplaceReport"); }
            set { SetPropertyValue("IsInplaceReport", value); }
        }
        protected virtual XafReport CreateReport() {
            return new XafReport();
        }
        public void SaveReport(XafReport report) {
            MemoryStream layout = new MemoryStream();
            report.SaveLayout(layout);
            Content = layout.ToArray();
            ReportName = report.ReportName;
            DataTypeName = report.DataType == null ? null : report.DataType.FullName;
        }
        // A new report with the stored layout, reading its data through the given object space.
        public XafReport LoadReport(IObjectSpace objectSpace) {
            XafReport report = CreateReport();
            if (Content != null) report.LoadLayout(new MemoryStream(Content));
            report.ReportName = ReportName;
            report.ObjectSpace = objectSpace;
            return report;
        }
    }
}
