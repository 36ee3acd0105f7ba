// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Utils;

namespace DevExpress.Persistent.Base {
    // Picks a business class by its caption; the list starts with an empty choice.
    public class LocalizedClassInfoTypeConverter : TypeConverter, IComparer<Type> {
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context) {
            return true;
        }
        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context) {
            return true;
        }
        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context) {
            List<Type> types = XafTypesInfo.Instance.PersistentTypes
                .Where(info => info.IsVisible && info.Type != null)
                .Select(info => info.Type).ToList();
            types.Sort(this);
            types.Insert(0, null);
            return new StandardValuesCollection(types);
        }
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType) {
            return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
        }
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value) {
            string text = value as string;
            if (text == null) return base.ConvertFrom(context, culture, value);
            if (text.Length == 0) return null;
            foreach (Type type in GetStandardValues(context).OfType<Type>()) {
                if (GetCaption(type) == text || type.FullName == text) return type;
            }
            return ReflectionHelper.FindType(text);
        }
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType) {
            if (destinationType == typeof(string)) {
                Type type = value as Type;
                return type == null ? string.Empty : GetCaption(type);
            }
            return base.ConvertTo(context, culture, value, destinationType);
        }
        public int Compare(Type x, Type y) {
            if (x == y) return 0;
            if (x == null) return -1;
            if (y == null) return 1;
            return string.Compare(GetCaption(x), GetCaption(y), StringComparison.CurrentCulture);
        }
        private static string GetCaption(Type type) {
            return CaptionHelper.GetClassCaption(type.FullName);
        }
    }
}
