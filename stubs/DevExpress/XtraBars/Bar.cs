// Stand-in for the DevExpress framework, which is not available here.
using System.Windows.Forms;

namespace DevExpress.XtraBars {
    // A tool strip of item links; the main menu is a menu strip.
    public class Bar {
        // A tool bar made by a designer: added to a manager through its Bars.
        public Bar() {
            ToolStrip = new ToolStrip { Dock = System.Windows.Forms.DockStyle.Top };
            ItemLinks = new BarItemLinkCollection();
            ItemLinks.Changed += delegate { Rebuild(); };
        }
        public Bar(BarManager manager, string barName) : this(manager, barName, false) {
        }
        public Bar(BarManager manager, string barName, bool isMainMenu) {
            BarName = barName;
            ToolStrip = isMainMenu ? new MenuStrip() : new ToolStrip();
            ToolStrip.Name = barName;
            ToolStrip.Dock = System.Windows.Forms.DockStyle.Top;
            ItemLinks = new BarItemLinkCollection();
            ItemLinks.Changed += delegate { Rebuild(); };
            if (isMainMenu) manager.MainMenu = this;
            manager.Bars.Add(this);
        }
        public string BarName { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; }
        public string Text { get; set; }
        public BarManager Manager { get; internal set; }
        public BarItemLinkCollection ItemLinks { get; private set; }
        public ToolStrip ToolStrip { get; private set; }
        public bool Visible {
            get { return ToolStrip.Visible; }
            set { ToolStrip.Visible = value; }
        }
        internal void Attach() {
            if (Manager != null && Manager.Form != null && ToolStrip.Parent != Manager.Form) Manager.Form.Controls.Add(ToolStrip);
        }
        // A bar of a manager that is updating is made once the update ends.
        internal void Rebuild() {
            if (Manager == null || Manager.IsUpdating || Manager.IsDisposed || ToolStrip.IsDisposed) return;

            ItemLinks.FillItems(ToolStrip.Items, this == Manager.MainMenu);
        }
    }
}
