// Stand-in for the ASP.NET sprite and image optimization library, which is not available here.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Caching;

namespace Microsoft.Samples.Web {
    // Combines the images of a folder into one sprite image with a style sheet that has a class per image.
    public static class ImageOptimizations {
        public const string SpriteFileName = "sprite0.png";
        public const string CssFileName = "highCompat.css";
        private static readonly string[] imageExtensions = { ".png", ".gif", ".jpg", ".jpeg", ".bmp" };

        // The class of an image: its path below the sprite folder (the last segment of spriteFolderPath),
        // with '.', '/', '\' and ' ' made '_'; e.g. ".../App_Sprites/Save.png" gives "Save_png".
        public static string MakeCssClassName(string pathToImage, string spriteFolderPath) {
            string folder = spriteFolderPath.Replace('\\', '/').TrimEnd('/');
            folder = folder.Substring(folder.LastIndexOf('/') + 1);
            string path = pathToImage.Replace('\\', '/');
            int index = folder.Length > 0 ? path.LastIndexOf("/" + folder + "/", StringComparison.OrdinalIgnoreCase) : -1;
            string relative = index >= 0 ? path.Substring(index + folder.Length + 2) : Path.GetFileName(path);
            StringBuilder name = new StringBuilder();
            foreach (char c in relative) name.Append(c == '.' || c == '/' || c == ' ' ? '_' : c);
            return name.ToString();
        }

        // Writes sprite0.png (the images one below another) and highCompat.css into the folder;
        // with checkIfFilesWereModified, nothing is done while both are newer than every image.
        public static void ProcessDirectory(string path, string spriteFolderPath, bool checkIfFilesWereModified) {
            List<string> files = Directory.GetFiles(path).Where(f => imageExtensions.Contains(Path.GetExtension(f).ToLowerInvariant())
                && !string.Equals(Path.GetFileName(f), SpriteFileName, StringComparison.OrdinalIgnoreCase)).OrderBy(f => f, StringComparer.Ordinal).ToList();
            string spritePath = Path.Combine(path, SpriteFileName);
            string cssPath = Path.Combine(path, CssFileName);
            if (checkIfFilesWereModified && File.Exists(spritePath) && File.Exists(cssPath)) {
                DateTime built = File.GetLastWriteTimeUtc(spritePath);
                if (files.All(f => File.GetLastWriteTimeUtc(f) <= built)) return;
            }
            List<Image> images = files.Select(f => Image.FromStream(new MemoryStream(File.ReadAllBytes(f)))).ToList();
            try {
                StringBuilder css = new StringBuilder();
                int width = Math.Max(1, images.Select(i => i.Width).DefaultIfEmpty(1).Max());
                int height = Math.Max(1, images.Sum(i => i.Height));
                using (Bitmap sprite = new Bitmap(width, height))
                using (Graphics graphics = Graphics.FromImage(sprite)) {
                    int top = 0;
                    for (int i = 0; i < images.Count; i++) {
                        graphics.DrawImage(images[i], 0, top, images[i].Width, images[i].Height);
                        css.AppendFormat(".{0} {{ width: {1}px; height: {2}px; background-image: url({3}); background-position: 0px -{4}px; }}\n",
                            MakeCssClassName(files[i], spriteFolderPath), images[i].Width, images[i].Height, SpriteFileName, top);
                        top += images[i].Height;
                    }
                    sprite.Save(spritePath, ImageFormat.Png);
                }
                File.WriteAllText(cssPath, css.ToString());
            }
            finally {
                foreach (Image image in images) image.Dispose();
            }
        }

        // Rebuilds the folder's sprite when a file in it changes, as long as the application runs.
        public static void AddCacheDependencies(string path, bool rebuildOnChange) {
            string key = "ImageOptimizations:" + path;
            HttpRuntime.Cache.Insert(key, path, new CacheDependency(Directory.GetFiles(path).Concat(new[] { path }).ToArray()),
                Cache.NoAbsoluteExpiration, Cache.NoSlidingExpiration, CacheItemPriority.NotRemovable,
                (removedKey, value, reason) => {
                    if (reason != CacheItemRemovedReason.DependencyChanged || !Directory.Exists(path)) return;
                    if (rebuildOnChange) ProcessDirectory(path, Path.GetFileName(path.TrimEnd('/', '\\')), true);
                    AddCacheDependencies(path, rebuildOnChange);
                });
        }
    }
}
