// Stand-in for the DevExpress framework, which is not available here.
using System;
using DevExpress.ExpressApp.Actions;

namespace DevExpress.ExpressApp.Templates {
    // A list editor's row context menu; BoundItemCreating asks, per row, whether an action item is enabled.
    public interface IContextMenuTemplate {
        event EventHandler<BoundItemCreatingEventArgs> BoundItemCreating;
    }

    // The web grid's row context menu: it holds the actions of a page's context menu categories (BaseXafPage's), and its
    // handlers say whether such an action's item is enabled on a row; an action of another category has no item there.
    public class RowContextMenuTemplate : IContextMenuTemplate {
        public static readonly string[] Categories = { "Edit", "RecordEdit", "ListView" };
        public event EventHandler<BoundItemCreatingEventArgs> BoundItemCreating;
        public bool IsEnabled(ActionBase action, object obj) {
            if (Array.IndexOf(Categories, action.Category) < 0) return true;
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
