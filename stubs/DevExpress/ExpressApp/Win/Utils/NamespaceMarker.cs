// Stand-in for the DevExpress framework, which is not available here.
namespace DevExpress.ExpressApp.Win.Utils {
    // Callers name the namespace (its members come with their callers).
    internal static class NamespaceMarker {
    }
}
