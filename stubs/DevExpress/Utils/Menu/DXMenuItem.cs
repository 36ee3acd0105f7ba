// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.ObjectModel;
using System.Windows.Forms;

namespace DevExpress.Utils.Menu {
    // A context menu item: a click raises Click.
    public class DXMenuItem {
        public DXMenuItem() {
        }
        public DXMenuItem(string caption) {
            Caption = caption;
        }
        public event EventHandler Click;
        public string Caption { get; set; }
        public object Tag { get; set; }
        public bool Enabled { get; set; } = true;
        public void PerformClick() {
            if (Enabled && Click != null) Click(this, EventArgs.Empty);
        }
    }
    public class DXMenuItemCollection : Collection<DXMenuItem> {
    }
    // A context menu: its items are shown in a plain context menu strip.
    public class DXPopupMenu {
        public DXMenuItemCollection Items { get; } = new DXMenuItemCollection();
        public ContextMenuStrip CreateContextMenuStrip() {
            ContextMenuStrip strip = new ContextMenuStrip();
            foreach (DXMenuItem item in Items) {
                DXMenuItem menuItem = item;
                strip.Items.Add(new ToolStripMenuItem(item.Caption, null, delegate { menuItem.PerformClick(); }) { Enabled = item.Enabled });
            }
            return strip;
        }
    }
}
