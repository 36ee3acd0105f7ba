// Stand-in for the DevExpress framework, which is not available here.
using System.Web.UI.WebControls;

namespace DevExpress.Web.ASPxClasses {
    public class ImageProperties {
        public string Url { get; set; }
        public Unit Width { get; set; }
        public Unit Height { get; set; }
        public bool IsEmpty { get { return string.IsNullOrEmpty(Url); } }
        public void AssignImageProperties(ImageProperties source) {
            Url = source.Url;
            Width = source.Width;
            Height = source.Height;
        }
    }

    public delegate void CallbackEventHandlerBase(object sender, CallbackEventArgsBase e);
}
