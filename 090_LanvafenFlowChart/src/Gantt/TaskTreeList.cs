/*
 * A DevExpress TreeList set up as a read-only task list with no headers, grid lines or row
 * indicator, whose nodes are TaskNode objects. CreateNode supplies those nodes, and AppendNode
 * attaches a Task to each node appended with Task data.
 */
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

namespace Lanvafen.FlowChart.Gantt
{
    public class TaskTreeList : TreeList
    {
        public TaskTreeList()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.OptionsBehavior.AllowExpandOnDblClick = false;
            this.OptionsBehavior.AutoFocusNewNode = true;
            this.OptionsBehavior.AutoMoveRowFocus = true;
            this.OptionsBehavior.AutoPopulateColumns = false;
            this.OptionsBehavior.Editable = false;
            this.OptionsBehavior.ImmediateEditor = false;
            this.OptionsBehavior.ShowEditorOnMouseUp = true;
            this.OptionsBehavior.ShowToolTips = false;
            this.BestFitVisibleOnly = true;
            this.OptionsView.ShowColumns = false;
            this.OptionsView.ShowHorzLines = false;
            this.OptionsView.ShowIndicator = false;
            this.OptionsView.ShowVertLines = false;
        }

        protected override DevExpress.XtraTreeList.Nodes.TreeListNode CreateNode(int nodeID, DevExpress.XtraTreeList.Nodes.TreeListNodes owner, object tag)
        {
            TaskNode node = new TaskNode(nodeID, owner);
            node.Tag = tag;
            return node;
        }

        public override DevExpress.XtraTreeList.Nodes.TreeListNode AppendNode(object data, DevExpress.XtraTreeList.Nodes.TreeListNode parentNode)
        {
            DevExpress.XtraTreeList.Nodes.TreeListNode node = base.AppendNode(data, parentNode);
            // Only Task data fills the node's Task; any other data leaves the TaskNode without
            // one.
            if (data is Task && node is TaskNode)
            {
                ((TaskNode)node).Task = data as Task;
            }
            return node;
        }
    }
}
