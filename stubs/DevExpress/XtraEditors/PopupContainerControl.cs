// Stand-in for the DevExpress framework, which is not available here.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors {
    // The control a popup container editor shows in its popup.
    public class PopupContainerControl : Panel {
        public PopupContainerEdit OwnerEdit { get; internal set; }
    }

    // A drop-down editor: its drop-down button (or Alt+Down) opens the popup form that
    // CreatePopupForm makes (made once, kept), and ClosePopup(mode) closes it (OnPopupClosing
    // first; QueryPopUp may cancel opening, QueryCloseUp closing; Closed follows). Its text only
    // shows; keys typed reach OnEditorKeyPress/OnEditorKeyDown. On a bar it opens the popup
    // control in a tool strip drop-down under the bar's item (ShowPopup(item)).
    public partial class PopupContainerEdit : ButtonEdit {
        private ToolStripDropDown popup;

        public PopupContainerEdit() {
            TextBox.ReadOnly = true;
            TextBox.KeyPress += (sender, e) => OnEditorKeyPress(e);
            TextBox.KeyDown += (sender, e) => OnEditorKeyDown(e);
        }
        public PopupContainerEdit(RepositoryItemPopupContainerEdit properties) : this() {
            SetProperties(properties);
            if (properties.PopupControl != null) properties.PopupControl.OwnerEdit = this;
        }
        public bool IsPopupOpen {
            get { return (popup != null && popup.Visible) || (PopupForm != null && PopupForm.Visible); }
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
            if (popup == null || !popup.Visible) {
                ClosePopup(PopupCloseMode.Normal);
                return;
            }
            if (!Properties.RaiseQueryCloseUp()) return;
            popup.Close();
        }
        // Drops the popup so the next one is made around the popup control's current content.
        private void DestroyPopupForm() {
            if (PopupForm != null) {
                PopupForm.Controls.Remove(Properties.PopupControl);
                PopupForm.Dispose();
                PopupForm = null;
            }
            if (popup == null) return;
            popup.Items.Clear();
            popup.Dispose();
            popup = null;
        }
    }
}
