// Stand-in for the DevExpress framework, which is not available here.
using System;

namespace DevExpress.Persistent.Base {
    public static class PathHelper {
        // The folder the program runs from.
        public static string GetApplicationFolder() {
            return AppDomain.CurrentDomain.BaseDirectory;
        }
    }
}
