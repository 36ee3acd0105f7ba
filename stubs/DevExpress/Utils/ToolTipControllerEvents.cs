// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils {
    // The controller a control names for its tooltips by default.
    public class ToolTipControllerDefault : ToolTipController {
    }
    public delegate void ToolTipControllerGetActiveObjectInfoEventHandler(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e);
    // Asked when the mouse rests on a part of a control: a handler sets Info to show a tooltip there.
    public class ToolTipControllerGetActiveObjectInfoEventArgs : EventArgs {
        public ToolTipControllerGetActiveObjectInfoEventArgs(Control selectedControl, Point controlMousePosition) {
            SelectedControl = selectedControl;
            ControlMousePosition = controlMousePosition;
        }
        public Control SelectedControl { get; private set; }
        public Point ControlMousePosition { get; private set; }
        public ToolTipControlInfo Info { get; set; }
    }
    // The part a tooltip belongs to and its text.
    public class ToolTipControlInfo {
        public ToolTipControlInfo(object @object, string text) {
            Object = @object;
            Text = text;
        }
        public object Object { get; private set; }
        public string Text { get; private set; }
    }
}
