// Stand-in for the DevExpress framework, which is not available here.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors {
    // The control a popup container editor shows in its popup.
    public class PopupContainerControl : Panel {
        public PopupContainerEdit OwnerEdit { get; internal set; }
    }

    // The editor that opens and closes a popup container control under a tool strip item.
    public class PopupContainerEdit {
        private ToolStripDropDown popup;

        public PopupContainerEdit(RepositoryItemPopupContainerEdit properties) {
            Properties = properties;
            if (properties.PopupControl != null) properties.PopupControl.OwnerEdit = this;
        }
        public RepositoryItemPopupContainerEdit Properties { get; private set; }
        public bool IsPopupOpen {
            get { return popup != null && popup.Visible; }
        }
        public void ShowPopup(ToolStripItem owner) {
            if (IsPopupOpen || !Properties.RaiseQueryPopUp()) return;
            PopupContainerControl control = Properties.PopupControl;
            if (control == null) return;
            control.OwnerEdit = this;
            if (popup == null) {
                popup = new ToolStripDropDown();
                popup.AutoClose = Properties.CloseOnOuterMouseClick;
                popup.Items.Add(new ToolStripControlHost(control) { AutoSize = false });
                popup.Closed += delegate { Properties.RaiseClosed(false); };
            }
            Size size = control.Size;
            size = new Size(System.Math.Max(size.Width, Properties.PopupFormMinSize.Width), System.Math.Max(size.Height, Properties.PopupFormMinSize.Height));
            popup.Items[0].Size = size;
            control.Size = size;
            popup.Show(owner.Owner, owner.Bounds.Left, owner.Bounds.Bottom);
        }
        public void ClosePopup() {
            if (!IsPopupOpen || !Properties.RaiseQueryCloseUp()) return;
            popup.Close();
        }
        // Drops the popup so the next one is made around the popup control's current content.
        private void DestroyPopupForm() {
            if (popup == null) return;
            popup.Items.Clear();
            popup.Dispose();
            popup = null;
        }
    }
}
