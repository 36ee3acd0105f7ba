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
        public bool IsEmpty {
            get { return Image == null; }
        }
    }
}
