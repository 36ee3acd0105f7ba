// Stand-in for the DevExpress framework, which is not available here.
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars {
    // An editor on a bar: a popup container editor is a drop-down button that opens its popup
    // control; other editors show their value.
    public class BarEditItem : BarItem {
        private object editValue;

        public RepositoryItem Edit { get; set; }
        public object EditValue {
            get { return editValue; }
            set {
                editValue = value;
                OnChanged();
            }
        }
        protected internal override ToolStripItem CreateToolStripItem(BarItemLink link, bool inMenu) {
            RepositoryItemPopupContainerEdit popupEdit = Edit as RepositoryItemPopupContainerEdit;
            if (popupEdit == null) return new ToolStripLabel();
            PopupContainerEdit editor = new PopupContainerEdit(popupEdit);
            EditorButton[] extra = popupEdit.Buttons.Where(b => b.Kind != ButtonPredefines.Combo).ToArray();
            if (extra.Length == 0) {
                ToolStripButton button = new ToolStripButton();
                button.Click += delegate {
                    editor.ShowPopup(button);
                    OnClick(link);
                };
                return button;
            }
            // The editor's other buttons are the items of a split button's drop-down, which goes with it (Mono's leaves it behind).
            ToolStripSplitButton split = new ToolStripSplitButton();
            split.Disposed += delegate { split.DropDown.Dispose(); };
            split.ButtonClick += delegate {
                editor.ShowPopup(split);
                OnClick(link);
            };
            foreach (EditorButton editorButton in extra) {
                EditorButton b = editorButton;
                ToolStripMenuItem item = new ToolStripMenuItem(b.Caption ?? b.Kind.ToString()) { Visible = b.Visible, Enabled = b.Enabled };
                item.Click += delegate { editor.PerformClick(b); };
                b.Changed += delegate { item.Visible = b.Visible; item.Enabled = b.Enabled; };
                split.DropDownItems.Add(item);
            }
            return split;
        }
        protected internal override void UpdateToolStripItem(ToolStripItem stripItem) {
            base.UpdateToolStripItem(stripItem);
            if (editValue != null) stripItem.Text = Caption + ": " + editValue;
            if (Width > 0) {
                stripItem.AutoSize = false;
                stripItem.Width = Width;
            }
        }
    }
}
