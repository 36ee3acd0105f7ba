// Stand-in for the DevExpress framework, which is not available here.
using System.Windows.Forms;

namespace DevExpress.XtraBars {
    // An item holding links of its own: a drop-down button on a tool strip, a sub menu in a menu.
    public abstract class BarCustomContainerItem : BarItem {
        protected BarCustomContainerItem() {
            ItemLinks = new BarItemLinkCollection();
        }
        public BarItemLinkCollection ItemLinks { get; private set; }
        protected internal override ToolStripItem CreateToolStripItem(BarItemLink link, bool inMenu) {
            ToolStripDropDownItem stripItem = inMenu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
            ItemLinks.FillItems(stripItem.DropDownItems, true);
            System.EventHandler refill = delegate {
                if (!stripItem.IsDisposed && CanRebuild) ItemLinks.FillItems(stripItem.DropDownItems, true);
            };

            ItemLinks.Changed += refill;
            // Its drop-down (a window of its own) goes with it: Mono's item leaves it behind.
            stripItem.Disposed += delegate { ItemLinks.Changed -= refill; stripItem.DropDown.Dispose(); };
            return stripItem;
        }
    }

    public class BarSubItem : BarCustomContainerItem {
    }

    // A group of links; shown here as a sub menu too.
    public class BarLinkContainerExItem : BarCustomContainerItem {
    }
}
