// Stand-in for the DevExpress framework, which is not available here.
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace DevExpress.Utils {
    public static class ResourceImageHelper {
        // An image embedded in the assembly; null when there is none.
        public static Image CreateImageFromResources(string name, Assembly assembly) {
            using (System.IO.Stream stream = assembly.GetManifestResourceStream(name)) {
                return stream == null ? null : new Bitmap(new Bitmap(stream));
            }
        }
        // The images of a strip (a picture of images of one size side by side) embedded in the
        // assembly; an empty list when the assembly has no such resource.
        // The same, transparentColor made transparent.
        public static ImageList CreateImageListFromResources(string name, Assembly assembly, Size size, Color transparentColor) {
            ImageList list = CreateImageListFromResources(name, assembly, size);
            list.TransparentColor = transparentColor;
            return list;
        }
        public static ImageList CreateImageListFromResources(string name, Assembly assembly, Size size) {
            ImageList list = new ImageList { ImageSize = size };
            using (System.IO.Stream stream = assembly.GetManifestResourceStream(name)) {
                if (stream == null) return list;
                using (Bitmap strip = new Bitmap(stream)) {
                    for (int x = 0; x + size.Width <= strip.Width; x += size.Width)
                        list.Images.Add(strip.Clone(new Rectangle(x, 0, size.Width, size.Height), strip.PixelFormat));
                }
            }
            return list;
        }
    }
}
