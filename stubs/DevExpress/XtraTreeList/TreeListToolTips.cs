// Stand-in for the DevExpress framework, which is not available here.
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList {
    // Tooltips of the ToolTipController: when the mouse rests on a node, its handlers give the text.
    public partial class TreeList {
        public ToolTipController ToolTipController { get; set; }
        protected override void OnNodeMouseHover(TreeNodeMouseHoverEventArgs e) {
            base.OnNodeMouseHover(e);
            if (ToolTipController == null || e.Node == null) return;
            ToolTipControlInfo info = ToolTipController.GetInfo(this, new System.Drawing.Point(e.Node.Bounds.X + 1, e.Node.Bounds.Y + 1));
            ShowNodeToolTips = true;
            e.Node.ToolTipText = info != null ? info.Text : string.Empty;
        }
    }
}

namespace DevExpress.XtraTreeList.ViewInfo {
    // The cell a tooltip belongs to.
    public class TreeListCellToolTipInfo {
        public TreeListCellToolTipInfo(TreeListNode node, TreeListColumn column, object data) {
            Node = node;
            Column = column;
            Data = data;
        }
        public TreeListNode Node { get; private set; }
        public TreeListColumn Column { get; private set; }
        public object Data { get; private set; }
    }
}
