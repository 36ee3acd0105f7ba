// Stand-in for the DevExpress framework, which is not available here.
using System;

namespace DevExpress.ExpressApp.Utils {
    public static class Guard {
        public static void ArgumentNotNull(object value, string name) {
            DevExpress.Utils.Guard.ArgumentNotNull(value, name);
        }
        public static void ArgumentNotNullOrEmpty(string value, string name) {
            DevExpress.Utils.Guard.ArgumentNotNullOrEmpty(value, name);
        }
        // The argument's type must be, or derive from or implement, the expected type.
        public static void TypeArgumentIs(Type expectedType, Type actualType, string name) {
            if (!expectedType.IsAssignableFrom(actualType))
                throw new ArgumentException(string.Format("'{0}' is not '{1}'.", actualType, expectedType), name);
        }
    }
}
