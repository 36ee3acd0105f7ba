// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Drawing;
using DevExpress.Xpo.Metadata;

namespace DomainComponents.Common {
    // Stores a Color as its ARGB value.
    public class ColorToIntConverter : ValueConverter {
        public override Type StorageType {
            get { return typeof(int); }
        }
        public override object ConvertToStorageType(object value) {
            return value is Color ? (object)((Color)value).ToArgb() : null;
        }
        public override object ConvertFromStorageType(object value) {
            return value == null || value is DBNull ? Color.Empty : Color.FromArgb(Convert.ToInt32(value));
        }
    }
}
