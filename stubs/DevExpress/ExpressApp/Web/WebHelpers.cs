// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Drawing.Imaging;
using System.IO;
using System.Web;
using System.Web.UI.WebControls;
using DevExpress.ExpressApp.Utils;
using DevExpress.Web.ASPxEditors;
using DevExpress.Web.ASPxRoundPanel;

namespace DevExpress.ExpressApp.Web {
    public static class ConfirmationsHelper {
        // The text as a quoted script string ('' when empty), as confirm() gets it.
        public static string FormatConfirmationMessage(string message) {
            return "'" + HttpUtility.JavaScriptStringEncode(message ?? string.Empty) + "'";
        }
    }

    // Makes the plain controls templates and editors are built of.
    public static class RenderHelper {
        public static ASPxRoundPanel CreateASPxRoundPanel() {
            return new ASPxRoundPanel();
        }
        public static TableEx CreateTable() {
            return new TableEx { CellPadding = 0, CellSpacing = 0 };
        }
        public static ASPxLabel CreateASPxLabel() {
            return new ASPxLabel();
        }
        public static ASPxButton CreateASPxButton() {
            return new ASPxButton();
        }
        public static ASPxHyperLink CreateASPxHyperLink() {
            return new ASPxHyperLink();
        }
        public static void SetFontStyle(System.Web.UI.WebControls.WebControl control, System.Drawing.FontStyle style) {
            control.Font.Bold = (style & System.Drawing.FontStyle.Bold) != 0;
            control.Font.Italic = (style & System.Drawing.FontStyle.Italic) != 0;
            control.Font.Underline = (style & System.Drawing.FontStyle.Underline) != 0;
            control.Font.Strikeout = (style & System.Drawing.FontStyle.Strikeout) != 0;
        }
        public static void ResetFontStyle(System.Web.UI.WebControls.WebControl control) {
            SetFontStyle(control, System.Drawing.FontStyle.Regular);
        }
        public static ASPxImage CreateASPxImage() {
            return new ASPxImage();
        }
        public static DevExpress.Web.ASPxMenu.ASPxMenu CreateASPxMenu() {
            return new DevExpress.Web.ASPxMenu.ASPxMenu();
        }
        public static ASPxTextBox CreateASPxTextBox() {
            return new ASPxTextBox();
        }
        public static ASPxComboBox CreateASPxComboBox() {
            return new ASPxComboBox();
        }
    }

    public class ImageInfoEventArgs : EventArgs {
        public ImageInfoEventArgs(string imageName) {
            ImageName = imageName;
        }
        public string ImageName { get; private set; }
        public ImageInfo ImageInfo { get; set; }
    }

    // Serves ImageInfo.ImageUrl ("ImageResource.axd?name=<image>") from the images ImageLoader finds.
    public class ImageResourceHttpHandler : IHttpHandler {
        public static string GetWebResourceUrl(string imageName) {
            return "ImageResource.axd?name=" + HttpUtility.UrlEncode(imageName);
        }
        public bool IsReusable {
            get { return true; }
        }
        public void ProcessRequest(HttpContext context) {
            ImageInfo info = ImageLoader.Instance.GetImageInfo(context.Request.QueryString["name"]);
            if (info.IsEmpty) {
                context.Response.StatusCode = 404;
                return;
            }
            MemoryStream stream = new MemoryStream();
            lock (info.Image) info.Image.Save(stream, ImageFormat.Png);
            context.Response.ContentType = "image/png";
            context.Response.BinaryWrite(stream.ToArray());
        }
    }
}
