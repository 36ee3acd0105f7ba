// Stand-in for the DevExpress framework, which is not available here.
using System;

namespace DevExpress.ExpressApp.DC {
    // Kinds of member types: plain values (numbers, text, dates, enums, ...) or classes (objects).
    public static class SimpleTypes {
        public static bool IsSimpleType(Type type) {
            type = Nullable.GetUnderlyingType(type) ?? type;
            return type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal) || type == typeof(DateTime)
                || type == typeof(TimeSpan) || type == typeof(Guid) || type == typeof(byte[]);
        }
        public static bool IsClass(Type type) {
            return type.IsClass && !IsSimpleType(type);
        }
        public static bool IsNumeric(Type type) {
            type = Nullable.GetUnderlyingType(type) ?? type;
            return (type.IsPrimitive && type != typeof(bool) && type != typeof(char)) || type == typeof(decimal);
        }
    }
}
