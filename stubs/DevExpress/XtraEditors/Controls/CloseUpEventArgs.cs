// Stand-in for the DevExpress framework, which is not available here.
using System;

namespace DevExpress.XtraEditors.Controls {
    // What a popup editor passes to OnPopupClosing: how its popup is being closed.
    public class CloseUpEventArgs : EventArgs {
        public CloseUpEventArgs(PopupCloseMode closeMode) {
            CloseMode = closeMode;
        }
        public PopupCloseMode CloseMode { get; private set; }
    }
}
