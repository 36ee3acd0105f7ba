// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.ComponentModel;

namespace DevExpress.ExpressApp.DC {
    // A member value as invariant text and back (IMemberInfo.SerializeValue/DeserializeValue).
    internal static class MemberValueText {
        public static string Serialize(object value) {
            if (value == null) {
                return null;
            }
            Type type = value as Type;
            if (type != null) {
                return type.AssemblyQualifiedName;
            }
            return TypeDescriptor.GetConverter(value.GetType()).ConvertToInvariantString(value);
        }
        public static object Deserialize(string value, Type type) {
            if (value == null) {
                return null;
            }
            if (type == typeof(Type)) {
                return Type.GetType(value, false);
            }
            Type underlying = Nullable.GetUnderlyingType(type);
            if (underlying != null && value.Length == 0) {
                return null;
            }
            return TypeDescriptor.GetConverter(underlying ?? type).ConvertFromInvariantString(value);
        }
    }
}
