/*
 * TypeConverter that reads T from its XML string form and writes values back out as XML strings;
 * the module attaches it to the OLAP metadata types.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using Lanvafen.Olap.Core;
using Lanvafen.Olap.Core.Metadata;

namespace Fentania.Olap
{
    public class OlapTypeConverter<T> : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            if (sourceType == typeof (string)) {
                return true;
            }
            return base.CanConvertFrom(context, sourceType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            // The value is cast to string, so only string input is handled, and the XML must
            // describe a T.
            return XmlSerializationUtility.XmlStr2Obj<T>((string) value);
        }

        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            if (destinationType == typeof (System.ComponentModel.Design.Serialization.InstanceDescriptor)) {
                return true;
            }
            return base.CanConvertTo(context, destinationType);
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            // Returns the XML string of value; destinationType and culture are not consulted.
            return XmlSerializationUtility.Obj2XmlStr(value);
        }
    }
}
