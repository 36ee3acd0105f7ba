// Stand-in for the DevExpress framework, which is not available here.
using System.Windows.Forms;

namespace DevExpress.Utils {
    // Mouse event data a handler can mark handled, so the control skips its own reaction.
    public class DXMouseEventArgs : MouseEventArgs {
        public DXMouseEventArgs(MouseButtons button, int clicks, int x, int y, int delta)
            : base(button, clicks, x, y, delta) {
        }
        public bool Handled { get; set; }
        public static DXMouseEventArgs GetMouseArgs(MouseEventArgs e) {
            return e as DXMouseEventArgs ?? new DXMouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta);
        }
    }
}
