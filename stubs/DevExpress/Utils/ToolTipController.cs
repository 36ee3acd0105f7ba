// Stand-in for the DevExpress framework, which is not available here.
using System.ComponentModel;

namespace DevExpress.Utils {
    // Settings of the tooltips of the controls that name it (kept; the controls show plain tooltips).
    public class ToolTipController : Component {
        public bool AllowHtmlText { get; set; }
        public int SuperTipMaxWidth { get; set; }
        public event ToolTipControllerGetActiveObjectInfoEventHandler GetActiveObjectInfo;
        // The tooltip its handlers give for a point of a control (null: none).
        internal ToolTipControlInfo GetInfo(System.Windows.Forms.Control control, System.Drawing.Point point) {
            ToolTipControllerGetActiveObjectInfoEventArgs args = new ToolTipControllerGetActiveObjectInfoEventArgs(control, point);
            if (GetActiveObjectInfo != null) GetActiveObjectInfo(this, args);
            return args.Info;
        }
    }
}
