// Stand-in for the DevExpress framework, which is not available here.
using System;
using DevExpress.ExpressApp.Actions;

namespace DevExpress.ExpressApp.Templates {
    // A list editor's row context menu; BoundItemCreating asks, per row, whether an action item is enabled.
    public interface IContextMenuTemplate {
        event EventHandler<BoundItemCreatingEventArgs> BoundItemCreating;
    }

    // The web grid's row context menu: its handlers say whether an action's item is enabled on a row.
    public class RowContextMenuTemplate : IContextMenuTemplate {
        public event EventHandler<BoundItemCreatingEventArgs> BoundItemCreating;
        public bool IsEnabled(ActionBase action, object obj) {
            BoundItemCreatingEventArgs args = new BoundItemCreatingEventArgs(action, obj, true);
            if (BoundItemCreating != null) BoundItemCreating(this, args);
            return args.Enabled;
        }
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
