// Stand-in for the DevExpress framework, which is not available here.
using System;
using DevExpress.ExpressApp.Actions;

namespace DevExpress.ExpressApp.Templates {
    // A list editor's row context menu; BoundItemCreating asks, per row, whether an action item is enabled.
    public interface IContextMenuTemplate {
        event EventHandler<BoundItemCreatingEventArgs> BoundItemCreating;
    }

    public class BoundItemCreatingEventArgs : EventArgs {
        public BoundItemCreatingEventArgs(ActionBase action, object obj, bool enabled) {
            Action = action;
            Object = obj;
            Enabled = enabled;
        }
        public ActionBase Action { get; private set; }
        public object Object { get; private set; }
        public bool Enabled { get; set; }
    }
}
