// Stand-in for the DevExpress framework, which is not available here.
namespace DevExpress.XtraBars.Ribbon {
    // The ribbon bars; callers name the namespace (the shell's bars are tool strips).
    internal static class NamespaceMarker {
    }
}
