// Stand-in for the DevExpress framework, which is not available here.
namespace DevExpress.ExpressApp.Utils {
    // Tags that name a control for automated UI tests.
    public static class EasyTestTagHelper {
        public static string FormatTestAction(string actionName) {
            return "Action:" + actionName;
        }
    }
}
