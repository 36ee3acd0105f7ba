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
    }
}
