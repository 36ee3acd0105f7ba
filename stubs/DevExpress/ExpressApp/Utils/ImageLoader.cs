// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;

namespace DevExpress.ExpressApp.Utils {
    // Finds images by name among the embedded resources of the image assemblies (a resource
    // named "<anything>.<imageName>.png", .gif, .jpg, .bmp or .ico). Large images carry "_32x32".
    public class ImageLoader {
        private static readonly string[] extensions = { ".png", ".gif", ".jpg", ".bmp", ".ico" };
        private readonly Dictionary<string, ImageInfo> cache = new Dictionary<string, ImageInfo>();
        private readonly List<Assembly> assemblies = new List<Assembly>();

        public static ImageLoader Instance { get; } = new ImageLoader();

        // With no assembly added, every loaded assembly is searched.
        public void AddAssembly(Assembly assembly) {
            lock (cache) {
                if (assembly == null || assemblies.Contains(assembly)) return;
                assemblies.Add(assembly);
                cache.Clear();
            }
        }
        public ImageInfo GetImageInfo(string imageName) {
            if (string.IsNullOrEmpty(imageName)) return ImageInfo.Empty;
            lock (cache) {
                ImageInfo info;
                if (!cache.TryGetValue(imageName, out info)) {
                    info = Load(imageName);
                    cache.Add(imageName, info);
                }
                return info;
            }
        }
        public ImageInfo GetLargeImageInfo(string imageName) {
            return string.IsNullOrEmpty(imageName) ? ImageInfo.Empty : GetImageInfo(imageName + "_32x32");
        }

        private ImageInfo Load(string imageName) {
            IEnumerable<Assembly> sources = assemblies.Count > 0 ? assemblies : AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic);
            foreach (Assembly assembly in sources) {
                foreach (string resource in assembly.GetManifestResourceNames()) {
                    string extension = extensions.FirstOrDefault(e => resource.EndsWith("." + imageName + e, StringComparison.OrdinalIgnoreCase) || string.Equals(resource, imageName + e, StringComparison.OrdinalIgnoreCase));
                    if (extension == null) continue;
                    using (Stream stream = assembly.GetManifestResourceStream(resource)) {
                        if (stream == null) continue;
                        MemoryStream copy = new MemoryStream();
                        stream.CopyTo(copy);
                        copy.Position = 0;
                        Image image = extension == ".ico" ? new Icon(copy).ToBitmap() : Image.FromStream(copy);
                        return new ImageInfo(imageName, image);
                    }
                }
            }
            return ImageInfo.Empty;
        }
    }
}
