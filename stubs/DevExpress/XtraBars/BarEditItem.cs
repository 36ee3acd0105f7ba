// Stand-in for the DevExpress framework, which is not available here.
using System.Windows.Forms;
using DevExpress.XtraEditors;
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
            ToolStripButton button = new ToolStripButton();
            PopupContainerEdit editor = new PopupContainerEdit(popupEdit);
            button.Click += delegate {
                editor.ShowPopup(button);
                OnClick(link);
            };
            return button;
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
