// Stand-in for the DevExpress framework, which is not available here.
using System;

namespace DevExpress.Utils {
    public static class Guard {
        public static void ArgumentNotNull(object value, string name) {
            if (value == null) throw new ArgumentNullException(name);
        }
        public static void ArgumentNotNullOrEmpty(string value, string name) {
            if (string.IsNullOrEmpty(value)) throw new ArgumentException("The value must not be null or empty.", name);
        }
    }
}
