// Stand-in for the DevExpress framework, which is not available here.
namespace DevExpress.XtraEditors.Popup {
    // The popup forms of drop-down editors; callers name the namespace (their popups are tool strip drop-downs).
    internal static class NamespaceMarker {
    }
}
