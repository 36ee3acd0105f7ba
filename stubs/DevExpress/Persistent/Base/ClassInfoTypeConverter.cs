// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Utils;

namespace DevExpress.Persistent.Base {
    // Picks a class from GetSourseCollection (the persistent classes unless overridden) and shows it
    // by GetClassCaption.
    public class ClassInfoTypeConverter : TypeConverter {
        public virtual List<Type> GetSourseCollection(ITypeDescriptorContext context) {
            return XafTypesInfo.Instance.PersistentTypes.Where(info => info.IsVisible && info.Type != null).Select(info => info.Type).ToList();
        }
        protected virtual string GetClassCaption(string fullName) {
            return CaptionHelper.GetClassCaption(fullName);
        }
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context) {
            return true;
        }
        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context) {
            return true;
        }
        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context) {
            return new StandardValuesCollection(GetSourseCollection(context));
        }
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType) {
            return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
        }
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value) {
            string text = value as string;
            if (text == null) return base.ConvertFrom(context, culture, value);
            if (text.Length == 0) return null;
            return GetSourseCollection(context).FirstOrDefault(type => type.FullName == text || GetClassCaption(type.FullName) == text) ?? ReflectionHelper.FindType(text);
        }
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType) {
            if (destinationType == typeof(string)) {
                Type type = value as Type;
                return type == null ? string.Empty : GetClassCaption(type.FullName);
            }
            return base.ConvertTo(context, culture, value, destinationType);
        }
    }
}
