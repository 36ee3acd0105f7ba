// Stand-in for the DevExpress framework, which is not available here.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraBars {
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }
    // The space a form keeps at one side for docked bars (an empty panel: bars dock themselves).
    [ToolboxItem(false)]
    public class BarDockControl : Panel {
        public BarDockControl() {
            Height = 0;
            Width = 0;
        }
    }
}
