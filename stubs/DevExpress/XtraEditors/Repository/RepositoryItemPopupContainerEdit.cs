// Stand-in for the DevExpress framework, which is not available here.
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository {
    // A drop-down editor whose popup shows PopupControl. QueryPopUp may cancel opening,
    // QueryCloseUp closing; Closed follows every close.
    public class RepositoryItemPopupContainerEdit : RepositoryItemButtonEdit {
        public override string EditorTypeName {
            get { return "PopupContainerEdit"; }
        }
        public event CancelEventHandler QueryPopUp;
        public event CancelEventHandler QueryCloseUp;
        public event ClosedEventHandler Closed;

        public PopupContainerControl PopupControl { get; set; }
        /// <summary>
        /// These popup settings are only stored here, and nothing in this class acts on them;
        /// DevExpress applies them to the popup window.
        /// </summary>
        public bool CloseOnLostFocus { get; set; }
        public bool CloseOnOuterMouseClick { get; set; }
        public bool UsePopupControlMinSize { get; set; }
        public bool ShowPopupCloseButton { get; set; }
        public bool PopupSizeable { get; set; }
        public Size PopupFormMinSize { get; set; }

        internal bool RaiseQueryPopUp() {
            CancelEventArgs args = new CancelEventArgs();
            if (QueryPopUp != null) QueryPopUp(this, args);
            return !args.Cancel;
        }
        internal bool RaiseQueryCloseUp() {
            CancelEventArgs args = new CancelEventArgs();
            if (QueryCloseUp != null) QueryCloseUp(this, args);
            return !args.Cancel;
        }
        internal void RaiseClosed(bool accepted) {
            if (Closed != null) Closed(this, new ClosedEventArgs(accepted));
        }
    }
}
