// Stand-in for the DevExpress framework, which is not available here.
namespace DevExpress.Web.ASPxClasses {
    // When a resized control's content follows: while dragging, or once the drag ends.
    public enum ResizingMode {
        Live,
        Postponed
    }
}
