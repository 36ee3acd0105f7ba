// Stand-in for the DevExpress framework, which is not available here.
using System.Collections.Generic;
using System.Drawing;

namespace DevExpress.Utils {
    // Images by name.
    public class ImageCollection {
        public ImageCollectionImages Images { get; } = new ImageCollectionImages();
        public void AddImage(Image image, string name) {
            Images.InnerImages.Add(new ImageInfo(name, image));
        }
        public class ImageInfo {
            public ImageInfo(string name, Image image) {
                Name = name;
                Image = image;
            }
            public string Name { get; private set; }
            public Image Image { get; private set; }
        }
    }
    public class ImageCollectionImages {
        public List<ImageCollection.ImageInfo> InnerImages { get; } = new List<ImageCollection.ImageInfo>();
        public int Count {
            get { return InnerImages.Count; }
        }
    }
}
