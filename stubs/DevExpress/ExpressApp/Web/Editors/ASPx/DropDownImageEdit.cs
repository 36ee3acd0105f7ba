// Stand-in for the DevExpress framework, which is not available here.
using System.Web.UI;
using System.Web.UI.WebControls;
using DevExpress.Web.ASPxEditors;

namespace DevExpress.ExpressApp.Web.Editors.ASPx {
    // An image with a button beside it (Controls[0] the image, Controls[1] the button); the stand-in's
    // image property editor shows images without it.
    public class DropDownImageEdit : WebControl, INamingContainer {
        public DropDownImageEdit() : base(HtmlTextWriterTag.Div) {
            Controls.Add(new ASPxImage { ID = "I" });
            Controls.Add(new ASPxButton { ID = "B" });
        }
    }
}
