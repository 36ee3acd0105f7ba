/*
 * An XPO value converter that stores a nullable Color as its 32-bit ARGB integer and maps a
 * database null to a null Color. Colors read back are built with FromArgb, so they are not named
 * colors.
 */
using System;
using System.Drawing;
using DevExpress.Xpo.Metadata;

namespace Fentania.BC
{
    public class NullableColorConverter : ValueConverter
    {
        public override object ConvertFromStorageType(object value)
        {
            return value == null ? (Color?)null : Color.FromArgb((Int32) value);
        }
        public override object ConvertToStorageType(object value)
        {
            var v = (Color?)value;
            return v == null ? null : (object) ((Color?) value).Value.ToArgb();
        }
        public override Type StorageType
        {
            get { return typeof (Int32); }
        }
    }
}
