// Stand-in for the DevExpress framework, which is not available here.
using System.Windows.Forms;

namespace DevExpress.XtraEditors {
    // A push button with an image and a tool tip.
    public class LayoutItemButton : Button {
        private readonly ToolTip toolTip = new ToolTip();
        public string ToolTip {
            get { return toolTip.GetToolTip(this); }
            set { toolTip.SetToolTip(this, value); }
        }
        public bool ShowToolTips {
            get { return toolTip.Active; }
            set { toolTip.Active = value; }
        }
        // The tool tip's window (one of its own on the display) goes with the button.
        protected override void Dispose(bool disposing) {
            if (disposing) toolTip.Dispose();
            base.Dispose(disposing);
        }
    }
}
