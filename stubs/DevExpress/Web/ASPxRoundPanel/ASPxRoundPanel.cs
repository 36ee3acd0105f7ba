// Stand-in for the DevExpress framework, which is not available here.
using System.Web.UI;
using System.Web.UI.WebControls;

namespace DevExpress.Web.ASPxRoundPanel {
    // A framed panel, with an optional header line.
    public class ASPxRoundPanel : Panel {
        public ASPxRoundPanel() {
            ShowHeader = true;
            Style[HtmlTextWriterStyle.BorderStyle] = "solid";
            Style[HtmlTextWriterStyle.BorderWidth] = "1px";
        }
        public bool ShowHeader { get; set; }
        public string HeaderText { get; set; }
        protected override void RenderContents(HtmlTextWriter writer) {
            if (ShowHeader && !string.IsNullOrEmpty(HeaderText)) {
                writer.RenderBeginTag(HtmlTextWriterTag.Div);
                writer.WriteEncodedText(HeaderText);
                writer.RenderEndTag();
            }
            base.RenderContents(writer);
        }
    }
}
