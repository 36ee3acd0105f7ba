// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace DevExpress.Web.ASPxEditors {
    // An image from bytes (Value), written into the page as a data URL; no bytes renders nothing.
    public class ASPxBinaryImage : WebControl {
        public ASPxBinaryImage() : base(HtmlTextWriterTag.Img) {
        }
        public byte[] Value { get; set; }
        protected override void AddAttributesToRender(HtmlTextWriter writer) {
            writer.AddAttribute(HtmlTextWriterAttribute.Src, "data:image/png;base64," + Convert.ToBase64String(Value));
            base.AddAttributesToRender(writer);
        }
        protected override void Render(HtmlTextWriter writer) {
            if (Value != null && Value.Length > 0) base.Render(writer);
        }
    }
}
