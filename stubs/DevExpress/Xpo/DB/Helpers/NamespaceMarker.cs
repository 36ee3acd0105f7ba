// Stand-in for the DevExpress framework, which is not available here.
namespace DevExpress.Xpo.DB.Helpers {
    // Named by using directives only.
    internal static class NamespaceMarker {
    }
}
