// Stand-in for the DevExpress framework, which is not available here.
using System.Web.UI;
using System.Web.UI.WebControls;
using DevExpress.Web.ASPxClasses;

namespace DevExpress.ExpressApp.Web.Controls {
    // The indicator a page shows while a callback runs: nothing here (callbacks are plain postbacks).
    public class ASPxProgressControl : ASPxWebControl {
        protected override void Render(HtmlTextWriter writer) {
        }
    }

    // The place of a page's popup windows: nothing here (a popup opens as a page of its own, ?PopupWindowId=).
    public class XafPopupWindowControl : ASPxWebControl {
        protected override void Render(HtmlTextWriter writer) {
        }
    }

    // The theme's logo: an image when its ImageUrl is set.
    public class ThemedImageControl : Image {
        protected override void Render(HtmlTextWriter writer) {
            if (!string.IsNullOrEmpty(ImageUrl)) base.Render(writer);
        }
    }

    // The application's title (its About information).
    public class AboutInfoControl : WebControl {
        public AboutInfoControl() : base(HtmlTextWriterTag.Div) {
        }
        protected override void RenderContents(HtmlTextWriter writer) {
            if (WebApplication.Instance != null) writer.WriteEncodedText(WebApplication.Instance.Title ?? string.Empty);
        }
    }
}
