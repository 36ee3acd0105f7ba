// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.ComponentModel;
using System.Globalization;

namespace DevExpress.ExpressApp.Model.Core {
    // Shows a Type model property as its full name and reads it back from that name.
    public class StringToTypeConverterExtended : TypeConverter {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType) {
            return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
        }
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value) {
            string name = value as string;
            if (name == null) return base.ConvertFrom(context, culture, value);
            return name.Length == 0 ? null : DevExpress.Persistent.Base.ReflectionHelper.FindType(name);
        }
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType) {
            Type type = value as Type;
            if (destinationType == typeof(string) && type != null) return type.FullName;
            return base.ConvertTo(context, culture, value, destinationType);
        }
    }
}
