// Stand-in for the DevExpress framework, which is not available here.
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;
using DevExpress.ExpressApp.Utils;
using DevExpress.Web.ASPxEditors;

namespace DevExpress.ExpressApp.Web.Templates.Controls {
    public enum DetailViewCaptionMode { ViewCaption, ViewAndObjectCaption }

    // Template controls that show something of the frame's view; the window tells them its view.
    internal interface IViewBoundControl {
        void SetView(View view);
    }

    public class ViewImage : ASPxImage {
        public bool UseLargeImage { get; set; }
    }

    // The image of the view's class.
    public class ViewImageControl : WebControl, IViewBoundControl {
        public ViewImageControl() : base(HtmlTextWriterTag.Span) {
            Control = new ViewImage { ID = "Img", UseLargeImage = true };
            Controls.Add(Control);
        }
        public ViewImage Control { get; private set; }
        void IViewBoundControl.SetView(View view) {
            string imageName = view != null && view.Model is Model.IModelObjectView && ((Model.IModelObjectView)view.Model).ModelClass != null ? ((Model.IModelObjectView)view.Model).ModelClass.ImageName : null;
            ImageInfo info = Control.UseLargeImage ? ImageLoader.Instance.GetLargeImageInfo(imageName) : ImageInfo.Empty;
            if (info.IsEmpty) info = ImageLoader.Instance.GetImageInfo(imageName);
            Control.ImageUrl = info.ImageUrl;
        }
    }

    // The view's caption (with its object's in ViewAndObjectCaption mode). Its label is written here,
    // not added as a child, so that it takes no name beside the view's items (an item "Text").
    public class ViewCaptionControl : WebControl, IViewBoundControl {
        public ViewCaptionControl() : base(HtmlTextWriterTag.Span) {
            Control = new ASPxLabel { ID = "Text" };
        }
        protected override void RenderContents(HtmlTextWriter writer) {
            Control container = NamingContainer;
            writer.AddAttribute(HtmlTextWriterAttribute.Id, (container == null || container is Page ? "" : container.ClientID + "_") + Control.ID);
            writer.RenderBeginTag(HtmlTextWriterTag.Span);
            writer.Write(Control.Text);
            writer.RenderEndTag();
        }
        public ASPxLabel Control { get; private set; }
        public DetailViewCaptionMode DetailViewCaptionMode { get; set; }
        void IViewBoundControl.SetView(View view) {
            if (view == null) return;
            string caption = view.Caption;
            if (DetailViewCaptionMode == DetailViewCaptionMode.ViewAndObjectCaption && view is DetailView && view.CurrentObject != null) caption += " - " + view.CurrentObject;
            Control.Text = caption;
        }
    }

    // The message of the error the last action ended with; nothing when there was none.
    public class ErrorInfoControl : WebControl {
        public ErrorInfoControl() : base(HtmlTextWriterTag.Div) {
        }
        public string Text { get; set; }
        protected override void Render(HtmlTextWriter writer) {
            if (string.IsNullOrEmpty(Text)) return;
            AddAttributesToRender(writer);
            writer.AddAttribute(HtmlTextWriterAttribute.Class, "ErrorInfo");
            writer.RenderBeginTag(HtmlTextWriterTag.Div);
            writer.WriteEncodedText(Text);
            writer.RenderEndTag();
        }
        // The error control of the template or page the control is on.
        internal static ErrorInfoControl Find(Control control) {
            Control root = control;
            while (root != null && root.Parent != null) root = root.Parent;
            return root == null ? null : TemplateContent.FindControls<ErrorInfoControl>(root).FirstOrDefault();
        }
    }
}
