/*
 * Fills the App_Sprites folder with images taken from embedded assembly resources and hands that
 * folder to ImageOptimizations for sprite processing. Init runs its setup once per AppDomain: it
 * creates the folder, caches its relative path and registers cache dependencies on it.
 * SaveImagefromResource is a separate step that needs a live HTTP context. It gathers image names
 * from each assembly-resource image source, loads each image through its source, writes the files
 * that are missing and then processes the folder. GetStringImageFormat supplies the file
 * extension, and ImageInfoExtension uses it too, so file names and CSS class names agree.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Web;
using System.Web.Caching;
using DevExpress.ExpressApp.Utils;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.Base.General;
using Microsoft.Samples.Web;
using Fentania.Utils;
using System.Text;
namespace Fentania.Web.Utils
{
    public class ImageOptimizationModuleEx : IHttpModule
    {
        /// <summary>
        /// ASP.NET can create several module instances, one per HttpApplication, so this static
        /// lock and flag make sure only the first Init call does the setup.
        /// </summary>
        private static readonly object _lockObj = new object();
        public const string SpriteFolderRelativePath = "~/App_Sprites/";

        /// <summary>
        /// Only the instance whose Init did the setup gets a value here; every other instance keeps
        /// the empty string.
        /// </summary>
        public string spritePath = string.Empty;
        private static bool _hasAlreadyRun;


        public void Init(HttpApplication context)
        {
            lock (_lockObj)
            {
                if (_hasAlreadyRun)
                    return;
                // The flag is set inside the lock, so exactly one caller gets past this point.
                _hasAlreadyRun = true;
            }
            spritePath = context.Context.Server.MapPath(SpriteFolderRelativePath);
            if (!Directory.Exists(spritePath))
            {
                Directory.CreateDirectory(spritePath);
            }
            HttpRuntime.Cache.Insert("spriteFolderRelativePath", SpriteFolderRelativePath);
            ImageOptimizations.AddCacheDependencies(
                context.Context.Server.MapPath(SpriteFolderRelativePath),
                true
            );
        }

        private Assembly imageAssembly;
        private bool hasImageNamesMap;
        private Dictionary<string, string> imageNamesMap;
        private string[] resourceNames;

        public void Dispose() { }

        /// <summary>
        /// Without an initialized ImageLoader, the method still creates the folder and processes
        /// whatever files it already holds.
        /// </summary>
        public void SaveImagefromResource()
        {
            // The dictionary is keyed by image name, and later duplicates are skipped, so the
            // first source that yields a name supplies the image.
            IDictionary<string, Image> imageCollection = new Dictionary<string, Image>();

            if (ImageLoader.IsInitialized)
            {
                foreach (ImageSource imageSource in ImageLoader.Instance.ImageSources)
                {
                    var assemblyResourceImageSource = imageSource as AssemblyResourceImageSource;
                    if (assemblyResourceImageSource != null)
                    {
                        imageAssembly =
                            ReflectionHelper.LoadAssembly(
                                assemblyResourceImageSource.AssemblyName, "");
                        // A source whose assembly cannot be loaded is logged and skipped, and the
                        // remaining sources are still processed.
                        if (imageAssembly == null)
                        {
                            Tracing.Tracer.LogWarning(
                                "The '{0}' images resource assembly is not found",
                                assemblyResourceImageSource.
                                AssemblyName);
                        }
                        else
                        {
                            resourceNames = imageAssembly.GetManifestResourceNames();
                            // Example: for assembly "My.Module.v15.1" the key is
                            // "My.Module.Images.", and the resource
                            // "My.Module.Images.Sub.Save.png" yields "Sub.Save". StartsWith
                            // guarantees that IndexOf returns 0, so startIndex equals the key
                            // length.
                            List<string> foundImages = (from str in imageAssembly.GetManifestResourceNames()
                                                        select new { str, key = assemblyResourceImageSource.AssemblyName.Replace(".v15.1", "")+".Images." }
                                                        into t
                                                        where t.str.StartsWith(t.key)
                                                        select new { t, startIndex = t.str.IndexOf(t.key) + t.key.Length }
                                                            into ae
                                                            select Path.GetFileNameWithoutExtension(
                                                                    ae.t.str.Substring(ae.startIndex, (ae.t.str.Length - ae.startIndex))
                                                                ))
                                                            .ToList();

                            // Only the first matching map-table resource is read, because the
                            // break ends the loop after it, even when its stream is null.
                            foreach (string resourcename in resourceNames.Where(name => name.EndsWith(".Resources.ImageNamesMapTable.txt")))
                            {
                                using (Stream manifestResourceStream = imageAssembly.GetManifestResourceStream(resourcename))
                                {
                                    if (manifestResourceStream != null)
                                    {
                                        var buffer = new byte[manifestResourceStream.Length];
                                        manifestResourceStream.Read(buffer, 0, (int)manifestResourceStream.Length);
                                        // Splitting on both CR and LF and dropping empty entries
                                        // handles both CRLF and LF line endings.
                                        var lines = Encoding.UTF8.GetString(buffer).Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
                                        // A line adds its first field only if it splits on tabs
                                        // into exactly two non-empty fields and that first field
                                        // has no backslash. So "A\tB" adds "A", while "X\Y\tB" and
                                        // a lone "A" add nothing.
                                        foundImages.AddRange(from line in lines select line.Split(new[] { '\t' }, StringSplitOptions.RemoveEmptyEntries)
                                                    into fields where fields.Length == 2 && !fields[0].Contains(@"\") select fields[0]);
                                    }
                                    break;
                                }
                            }

                            foreach (var imageName in foundImages.Where(imageName => imageName != null))
                            {
                                imageSource.FindImageInfo(imageName, true);
                                ImageInfo imageInfo = imageSource.FindImageInfo(imageName, true);
                                // Names whose image is empty are dropped here, so they never reach
                                // the folder.
                                if (!imageInfo.IsEmpty && !imageCollection.ContainsKey(imageName))
                                {
                                    imageCollection.Add(String.Format("{0}", imageName), imageInfo.Image);
                                }
                            }
                        }

                    }
                }
            }
            // MapPath goes through HttpContext.Current, so this method must run during a request.
            string appRelativeFolderPath = HttpContext.Current.Server.MapPath(SpriteFolderRelativePath);
            if (!Directory.Exists(appRelativeFolderPath))
            {
                Directory.CreateDirectory(appRelativeFolderPath);
            }
            foreach (var image in imageCollection)
            {
                if (image.Value != null)
                {
                    // For the key "Sub.Save" holding a PNG, the file is "Sub.Save.png". A format
                    // that GetStringImageFormat does not know leaves a name ending in a dot.
                    string path = appRelativeFolderPath +image.Key + "." + GetStringImageFormat(image.Value.RawFormat);
                    // Existing files are never overwritten, so a later run only adds images that
                    // are new.
                    if (!File.Exists(path))
                    {
                        try
                        {
                            // GDI+ reports a failed Save as an ExternalException, which the
                            // fallback below catches.
                            image.Value.Save(path, image.Value.RawFormat);
                        }
                        catch (System.Runtime.InteropServices.ExternalException)
                        {
                            // When saving in the original format fails, the image is copied into
                            // a new Bitmap and saved without an explicit format.
                            using (var btmap2 = new Bitmap(image.Value))
                            {
                                image.Value.Dispose();
                                btmap2.Save(path);
                            }
                        }
                    }
                }
            }
            
            // Runs after every file has been written, so all newly added images are in the folder
            // when it is processed.
            ImageOptimizations.ProcessDirectory(appRelativeFolderPath, "App_Sprites", true);
        }

        /// <summary>
        /// ImageFormat.Equals compares the format GUIDs. MemoryBmp maps to "png", and any format
        /// not listed, such as Tiff or Wmf, maps to an empty string.
        /// </summary>
        public static string GetStringImageFormat(ImageFormat format)
        {
            if (format.Equals(ImageFormat.Jpeg))
                return "jpeg";
            if (format.Equals(ImageFormat.Bmp))
                return "bmp";
            if (format.Equals(ImageFormat.Emf))
                return "emf";
            if (format.Equals(ImageFormat.Gif))
                return "gif";
            if (format.Equals(ImageFormat.Icon))
                return "ico";
            if (format.Equals(ImageFormat.Png))
                return "png";
            if (format.Equals(ImageFormat.MemoryBmp))
                return "png";
            return "";
        }
    }
}
