// Stand-in for the DevExpress framework, which is not available here.
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using DevExpress.XtraReports.UI;

namespace DevExpress.XtraReports.Web {
    // Shows its report's document in the page: a table, the first row as column headers.
    public class ReportViewer : WebControl {
        public ReportViewer() : base(HtmlTextWriterTag.Table) {
            CssClass = "ReportViewer";
        }
        public XtraReport Report { get; set; }
        protected override void RenderContents(HtmlTextWriter writer) {
            List<string[]> rows = Report != null ? Report.Rows() : new List<string[]>();
            for (int i = 0; i < rows.Count; i++) {
                writer.RenderBeginTag(HtmlTextWriterTag.Tr);
                foreach (string value in rows[i]) {
                    writer.RenderBeginTag(i == 0 ? HtmlTextWriterTag.Th : HtmlTextWriterTag.Td);
                    writer.Write(HttpUtility.HtmlEncode(value));
                    writer.RenderEndTag();
                }
                writer.RenderEndTag();
            }
        }
    }
}
