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
        // Whether image assemblies were named (AddAssembly); until then every loaded assembly is searched.
        public static bool IsInitialized {
            get { lock (Instance.cache) return Instance.assemblies.Count > 0; }
        }
        // One source per image assembly.
        public IList<ImageSource> ImageSources {
            get { lock (cache) return assemblies.Select(a => (ImageSource)new AssemblyResourceImageSource(a.GetName().Name)).ToList(); }
        }
        public ImageInfo GetEnumValueImageInfo(object enumValue) {
            return GetImageInfo(GetEnumValueImageName(enumValue) ?? (enumValue != null ? enumValue.ToString() : null));
        }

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
        // The image name an enum value's [ImageName] gives, or null.
        public string GetEnumValueImageName(object enumValue) {
            FieldInfo field = enumValue != null ? enumValue.GetType().GetField(enumValue.ToString()) : null;
            DevExpress.Persistent.Base.ImageNameAttribute attribute = field != null ? field.GetCustomAttribute<DevExpress.Persistent.Base.ImageNameAttribute>() : null;
            return attribute != null ? attribute.ImageName : null;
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
            return imageName == "BO_Folder" ? new ImageInfo(imageName, DrawFolder()) : ImageInfo.Empty;
        }
        // The framework's own folder image (not available here) that list editors draw for folders, drawn plainly.
        private static Image DrawFolder() {
            Bitmap bitmap = new Bitmap(16, 16);
            using (Graphics graphics = Graphics.FromImage(bitmap)) {
                graphics.FillRectangle(Brushes.Goldenrod, 1, 2, 6, 3);
                graphics.FillRectangle(Brushes.Goldenrod, 1, 4, 14, 10);
            }
            return bitmap;
        }
    }
}
