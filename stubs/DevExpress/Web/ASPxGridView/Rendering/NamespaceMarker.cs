// Stand-in for the DevExpress framework, which is not available here.
namespace DevExpress.Web.ASPxGridView.Rendering {
    // The parts import this namespace but use none of its types yet.
    internal static class NamespaceMarker {
    }
}
