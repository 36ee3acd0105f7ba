// Stand-in for the DevExpress framework, which is not available here.
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using ClosedXML.Excel;
using DevExpress.Spreadsheet;

namespace DevExpress.Web.ASPxSpreadsheet {
    // Shows the workbook it opened (read only): each sheet's used cells as a table under the sheet's name.
    public class ASPxSpreadsheet : WebControl {
        private Workbook document;
        public ASPxSpreadsheet() : base(HtmlTextWriterTag.Div) {
            CssClass = "Spreadsheet";
        }
        /// <summary>
        /// Stored only; nothing here uses this directory.
        /// </summary>
        public string WorkDirectory { get; set; }
        public Workbook Document {
            get { return document; }
        }
        public void Open(string path) {
            Close();
            document = new Workbook();
            document.LoadDocument(path);
        }
        public void Close() {
            if (document != null) document.Dispose();
            document = null;
        }
        protected override void RenderContents(HtmlTextWriter writer) {
            if (document == null) return;
            foreach (Worksheet sheet in document.Worksheets) {
                writer.RenderBeginTag(HtmlTextWriterTag.H4);
                writer.Write(HttpUtility.HtmlEncode(sheet.Name));
                writer.RenderEndTag();
                writer.RenderBeginTag(HtmlTextWriterTag.Table);
                // Only the used range is drawn, as encoded formatted text, with no cell styling,
                // merged cells, row or column headers, or editing, all of which DevExpress
                // provides.
                IXLRange used = sheet.XLWorksheet.RangeUsed();
                if (used != null) foreach (IXLRangeRow row in used.Rows()) {
                    writer.RenderBeginTag(HtmlTextWriterTag.Tr);
                    foreach (IXLCell cell in row.Cells()) {
                        writer.RenderBeginTag(HtmlTextWriterTag.Td);
                        writer.Write(HttpUtility.HtmlEncode(cell.GetFormattedString()));
                        writer.RenderEndTag();
                    }
                    writer.RenderEndTag();
                }
                writer.RenderEndTag();
            }
        }
    }
}
