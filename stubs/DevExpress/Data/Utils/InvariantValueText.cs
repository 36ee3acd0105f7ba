// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Globalization;

namespace DevExpress.Data.Utils {
    // Plain values to and from culture-independent text; used where values are stored or shown as text.
    public static class InvariantValueText {
        public static string ToText(object value) {
            if (value == null || value is DBNull) return null;
            if (value is string) return (string)value;
            if (value is DateTime) return ((DateTime)value).ToString("o", CultureInfo.InvariantCulture);
            if (value is Guid) return ((Guid)value).ToString("D");
            if (value is TimeSpan) return ((TimeSpan)value).ToString("c", CultureInfo.InvariantCulture);
            if (value is byte[]) return Convert.ToBase64String((byte[])value);
            if (value is Type) return ((Type)value).AssemblyQualifiedName;
            if (value is double) return ((double)value).ToString("R", CultureInfo.InvariantCulture);
            if (value is float) return ((float)value).ToString("R", CultureInfo.InvariantCulture);
            if (value is Enum) return value.ToString();
            IFormattable formattable = value as IFormattable;
            return formattable != null ? formattable.ToString(null, CultureInfo.InvariantCulture) : value.ToString();
        }

        public static object FromText(string text, Type type) {
            Type underlying = Nullable.GetUnderlyingType(type);
            if (text == null) return underlying == null && type.IsValueType ? Activator.CreateInstance(type) : null;
            Type t = underlying ?? type;
            if (t == typeof(string) || t == typeof(object)) return text;
            if (t.IsEnum) return Enum.Parse(t, text);
            if (t == typeof(Guid)) return Guid.Parse(text);
            if (t == typeof(DateTime)) return DateTime.Parse(text, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
            if (t == typeof(TimeSpan)) return TimeSpan.ParseExact(text, "c", CultureInfo.InvariantCulture);
            if (t == typeof(byte[])) return Convert.FromBase64String(text);
            if (t == typeof(Type)) return Type.GetType(text, false);
            return Convert.ChangeType(text, t, CultureInfo.InvariantCulture);
        }
    }
}
