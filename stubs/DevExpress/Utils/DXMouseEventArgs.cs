// Stand-in for the DevExpress framework, which is not available here.
using System.Windows.Forms;

namespace DevExpress.Utils {
    // Mouse event data a handler can mark handled, so the control skips its own reaction.
    public class DXMouseEventArgs : MouseEventArgs {
        public DXMouseEventArgs(MouseButtons button, int clicks, int x, int y, int delta)
            : base(button, clicks, x, y, delta) {
        }
        public bool Handled { get; set; }
        // The args of a control's click: the mouse args when it has them, else the pointer's place on the control.
        public static DXMouseEventArgs GetMouseArgs(Control control, System.EventArgs e) {
            MouseEventArgs mouse = e as MouseEventArgs;
            if (mouse != null) return GetMouseArgs(mouse);
            System.Drawing.Point point = control.PointToClient(Control.MousePosition);
            return new DXMouseEventArgs(Control.MouseButtons, 1, point.X, point.Y, 0);
        }
        public static DXMouseEventArgs GetMouseArgs(MouseEventArgs e) {
            return e as DXMouseEventArgs ?? new DXMouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta);
        }
    }
}
