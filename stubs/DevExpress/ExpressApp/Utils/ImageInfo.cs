// Stand-in for the DevExpress framework, which is not available here.
using System.Drawing;

namespace DevExpress.ExpressApp.Utils {
    public struct ImageInfo {
        public static readonly ImageInfo Empty = new ImageInfo();

        public ImageInfo(string imageName, Image image) : this() {
            ImageName = imageName;
            Image = image;
        }
        public string ImageName { get; private set; }
        public Image Image { get; private set; }
        // Served by the web image handler (ImageResourceHttpHandler).
        public string ImageUrl {
            get { return IsEmpty ? string.Empty : "ImageResource.axd?name=" + System.Uri.EscapeDataString(ImageName); }
        }
        public int Width {
            get { return Image != null ? Image.Width : 0; }
        }
        public int Height {
            get { return Image != null ? Image.Height : 0; }
        }
        public bool IsUrlEmpty {
            get { return string.IsNullOrEmpty(ImageUrl); }
        }
        public bool IsEmpty {
            get { return Image == null; }
        }
    }
}
