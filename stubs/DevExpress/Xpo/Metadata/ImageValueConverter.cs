// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace DevExpress.Xpo.Metadata {
    // Stores an Image as its PNG bytes.
    public class ImageValueConverter : ValueConverter {
        public override Type StorageType {
            get { return typeof(byte[]); }
        }
        public override object ConvertToStorageType(object value) {
            Image image = value as Image;
            if (image == null) return null;
            using (MemoryStream stream = new MemoryStream()) {
                image.Save(stream, ImageFormat.Png);
                return stream.ToArray();
            }
        }
        public override object ConvertFromStorageType(object value) {
            byte[] bytes = value as byte[];
            return bytes == null || bytes.Length == 0 ? null : Image.FromStream(new MemoryStream(bytes));
        }
    }
}
