// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using DevExpress.ExpressApp.DC;
using DevExpress.Persistent.Base;

namespace DevExpress.ExpressApp.Design {
    // Shows a Type as its full name and offers the known business classes assignable to T.
    public class BusinessClassTypeConverter<T> : TypeConverter {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType) {
            return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
        }
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType) {
            return destinationType == typeof(string) || base.CanConvertTo(context, destinationType);
        }
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value) {
            string name = value as string;
            if (name != null) return string.IsNullOrEmpty(name) ? null : ReflectionHelper.FindType(name);
            return base.ConvertFrom(context, culture, value);
        }
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType) {
            if (destinationType == typeof(string)) return value is Type ? ((Type)value).FullName : "";
            return base.ConvertTo(context, culture, value, destinationType);
        }
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context) {
            return true;
        }
        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context) {
            return new StandardValuesCollection(XafTypesInfo.Instance.PersistentTypes.Select(t => t.Type).Where(t => t != null && typeof(T).IsAssignableFrom(t)).ToList());
        }
    }
}
