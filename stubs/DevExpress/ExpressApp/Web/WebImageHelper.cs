// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Security.Cryptography;

namespace DevExpress.ExpressApp.Web {
    public static class WebImageHelper {
        // A name for the image's content: the hex SHA-1 of its PNG bytes.
        public static string GetImageHash(Image image) {
            using (MemoryStream stream = new MemoryStream()) {
                image.Save(stream, ImageFormat.Png);
                using (SHA1 sha = SHA1.Create()) return BitConverter.ToString(sha.ComputeHash(stream.ToArray())).Replace("-", string.Empty);
            }
        }
    }
}
