// Stand-in for the DevExpress framework, which is not available here.
namespace DevExpress.XtraEditors {
    // How a popup editor's popup was closed: Normal (focus left, the drop-down button), Immediate
    // (by code, taking the choice), ButtonClick (the popup's OK button or Enter), Cancel (Close
    // button or Escape).
    public enum PopupCloseMode { Normal, Immediate, ButtonClick, Cancel }
}
