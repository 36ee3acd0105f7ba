// Stand-in for the DevExpress framework, which is not available here.
using System.ComponentModel;

namespace DevExpress.Utils.Design {
    public static class DesignTimeTools {
        public static bool IsDesignMode {
            get { return LicenseManager.UsageMode == LicenseUsageMode.Designtime; }
        }
    }
}
