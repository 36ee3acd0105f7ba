// Stand-in for the DevExpress framework, which is not available here.
namespace DevExpress.Utils {
    // A rich tooltip (kept; the plain controls show plain tooltips).
    public class SuperToolTip {
    }
}
