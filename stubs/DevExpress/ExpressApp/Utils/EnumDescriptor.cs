// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.ComponentModel;
using System.Reflection;

namespace DevExpress.ExpressApp.Utils {
    // The values of an enum and their captions ([DisplayName], else the name split into words).
    public class EnumDescriptor {
        public EnumDescriptor(Type enumType) {
            EnumType = enumType;
            Values = Enum.GetValues(enumType);
        }
        public Type EnumType { get; private set; }
        public Array Values { get; private set; }
        // A value that several names share takes the first declared one; null has the null value text.
        public string GetCaption(object value) {
            if (value == null) return CaptionHelper.NullValueText;
            FieldInfo field = Array.Find(EnumType.GetFields(BindingFlags.Public | BindingFlags.Static), f => Equals(f.GetValue(null), value)) ?? EnumType.GetField(value.ToString());
            DisplayNameAttribute displayName = field != null ? field.GetCustomAttribute<DisplayNameAttribute>() : null;
            return displayName != null ? displayName.DisplayName : CaptionHelper.ConvertCompoundName(field != null ? field.Name : value.ToString());
        }
    }
}
