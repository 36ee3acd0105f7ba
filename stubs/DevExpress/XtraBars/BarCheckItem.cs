// Stand-in for the DevExpress framework, which is not available here.
using System.Windows.Forms;

namespace DevExpress.XtraBars {
    // A button that stays pressed: a click toggles Checked.
    public class BarCheckItem : BarItem {
        private bool isChecked;

        public event ItemClickEventHandler CheckedChanged;
        public bool Checked {
            get { return isChecked; }
            set {
                if (isChecked == value) return;
                isChecked = value;
                OnChanged();
                if (CheckedChanged != null) CheckedChanged(this, new ItemClickEventArgs(this, null));
            }
        }
        protected internal override void OnClick(BarItemLink link) {
            Checked = !Checked;
            base.OnClick(link);
        }
        protected internal override void UpdateToolStripItem(ToolStripItem stripItem) {
            base.UpdateToolStripItem(stripItem);
            if (stripItem is ToolStripButton) ((ToolStripButton)stripItem).Checked = isChecked;
            if (stripItem is ToolStripMenuItem) ((ToolStripMenuItem)stripItem).Checked = isChecked;
        }
    }
}
