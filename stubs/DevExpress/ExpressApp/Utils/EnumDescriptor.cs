// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace DevExpress.ExpressApp.Utils {
    // The values of an enum, each once (names that alias a value add none), and their captions
    // ([DisplayName] or [XafDisplayName], else the name split into words).
    public class EnumDescriptor {
        public EnumDescriptor(Type enumType) {
            EnumType = enumType;
            object[] values = Enum.GetValues(enumType).Cast<object>().Distinct().ToArray();
            Values = Array.CreateInstance(enumType, values.Length);
            Array.Copy(values, Values, values.Length);
        }
        public Type EnumType { get; private set; }
        public Array Values { get; private set; }
        // A value that several names share takes the first declared one; null has the null value text.
        public string GetCaption(object value) {
            if (value == null) return CaptionHelper.NullValueText;
            FieldInfo field = Array.Find(EnumType.GetFields(BindingFlags.Public | BindingFlags.Static), f => Equals(f.GetValue(null), value)) ?? EnumType.GetField(value.ToString());
            DisplayNameAttribute displayName = field != null ? field.GetCustomAttribute<DisplayNameAttribute>() : null;
            DC.XafDisplayNameAttribute xafDisplayName = field != null ? field.GetCustomAttribute<DC.XafDisplayNameAttribute>() : null;
            if (xafDisplayName != null) return xafDisplayName.DisplayName;
            return displayName != null ? displayName.DisplayName : CaptionHelper.ConvertCompoundName(field != null ? field.Name : value.ToString());
        }
    }
}
