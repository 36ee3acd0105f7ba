// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using DevExpress.Persistent.Base;

namespace DevExpress.ExpressApp.Utils {
    // Where ImageLoader finds images.
    public abstract class ImageSource {
        // With exactName the image's file name must be imageName; else a resource ending in it is enough.
        public abstract ImageInfo FindImageInfo(string imageName, bool exactName);
    }

    // The images embedded in an assembly (resources "<prefix>.<imageName>.png", .gif, .jpg, .bmp, .ico).
    public class AssemblyResourceImageSource : ImageSource {
        private static readonly string[] extensions = { ".png", ".gif", ".jpg", ".bmp", ".ico" };

        public AssemblyResourceImageSource(string assemblyName) {
            AssemblyName = assemblyName;
        }
        public string AssemblyName { get; private set; }
        public override ImageInfo FindImageInfo(string imageName, bool exactName) {
            Assembly assembly = string.IsNullOrEmpty(imageName) ? null : ReflectionHelper.LoadAssembly(AssemblyName, "");
            if (assembly == null) return ImageInfo.Empty;
            foreach (string resource in assembly.GetManifestResourceNames()) {
                string extension = extensions.FirstOrDefault(e => resource.EndsWith((exactName ? "." : "") + imageName + e, StringComparison.OrdinalIgnoreCase));
                if (extension == null) continue;
                using (Stream stream = assembly.GetManifestResourceStream(resource)) {
                    if (stream == null) continue;
                    MemoryStream copy = new MemoryStream();
                    stream.CopyTo(copy);
                    copy.Position = 0;
                    return new ImageInfo(imageName, extension == ".ico" ? new Icon(copy).ToBitmap() : Image.FromStream(copy));
                }
            }
            return ImageInfo.Empty;
        }
    }
}
