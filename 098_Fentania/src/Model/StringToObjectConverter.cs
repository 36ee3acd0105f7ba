/*
 * A type converter between values and strings that uses the invariant culture. ConvertFrom returns
 * the value converted to its own primitive type when it is a numeric, Boolean, Char or DateTime
 * value, and null for everything else, strings included. ConvertTo produces only strings, using
 * the session key for an XPO object and Convert.ToString otherwise. Any other destination type, or
 * a null value, yields null. Compare defers to the default object comparer.
 */
using System;
using System.ComponentModel;

using DevExpress.Persistent.Base;
using DevExpress.Xpo;
using System.Collections.Generic;
using System.Globalization;
using DevExpress.Persistent.Validation;
using Fentania.Utils;

namespace Fentania.Model {
    public class StringToObjectConverter : ReferenceConverter, IComparer<object> {
        public StringToObjectConverter() : base(typeof(object)) { }

        public int Compare(object x, object y) {
            // Comparer<object>.Default compares through IComparable, so the two arguments must be
            // comparable with each other.
            return Comparer<object>.Default.Compare(x, y);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value) {
            if (value != null) {
                // The switch is on the value's own type code: an Int32 5 comes back as Int32 5,
                // while the string "5" has TypeCode.String and falls through to null.
                switch (Type.GetTypeCode(value.GetType())) {
                    case TypeCode.Boolean:
                        return Convert.ToBoolean(value, CultureInfo.InvariantCulture);
                    case TypeCode.Byte:
                        return Convert.ToByte(value, CultureInfo.InvariantCulture);
                    case TypeCode.Char:
                        return Convert.ToChar(value, CultureInfo.InvariantCulture);
                    case TypeCode.DateTime:
                        return Convert.ToDateTime(value, CultureInfo.InvariantCulture);
                    case TypeCode.Decimal:
                        return Convert.ToDecimal(value, CultureInfo.InvariantCulture);
                    case TypeCode.Double:
                        return Convert.ToDouble(value, CultureInfo.InvariantCulture);
                    case TypeCode.Int16:
                        return Convert.ToInt16(value, CultureInfo.InvariantCulture);
                    case TypeCode.Int32:
                        return Convert.ToInt32(value, CultureInfo.InvariantCulture);
                    case TypeCode.Int64:
                        return Convert.ToInt64(value, CultureInfo.InvariantCulture);
                    case TypeCode.SByte:
                        return Convert.ToSByte(value, CultureInfo.InvariantCulture);
                    case TypeCode.Single:
                        return Convert.ToSingle(value, CultureInfo.InvariantCulture);
                    case TypeCode.UInt16:
                        return Convert.ToUInt16(value, CultureInfo.InvariantCulture);
                    case TypeCode.UInt32:
                        return Convert.ToUInt32(value, CultureInfo.InvariantCulture);
                    case TypeCode.UInt64:
                        return Convert.ToUInt64(value, CultureInfo.InvariantCulture);
                }
            }

            return null;
        }

        public string ConvertTo(object value) {
            // Shortcut for string conversion that always uses the invariant culture and no
            // descriptor context.
            return (string)ConvertTo(null, CultureInfo.InvariantCulture, value, typeof(string));
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType) {
            if (destinationType == typeof(string) && value != null) {
                // For a persistent object the string is its key value, such as "42" for an object
                // whose key is the integer 42, rather than the object's ToString text.
                IXPSimpleObject xpoObject = value as IXPSimpleObject;
                if(xpoObject != null)
                    return Convert.ToString(xpoObject.Session.GetKeyValue(xpoObject), CultureInfo.InvariantCulture);

                return Convert.ToString(value, CultureInfo.InvariantCulture);
            }

            return null;
        }
    }
}
