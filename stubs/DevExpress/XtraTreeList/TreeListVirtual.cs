// Stand-in for the DevExpress framework, which is not available here.
using System.Collections;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList {
    // Virtual mode: with a DataSource and a VirtualTreeGetChildNodes handler, the roots are the
    // children of the data source, a node's children are asked for when it is expanded, and its cells
    // come from VirtualTreeGetCellValue (a node's Tag is its object).
    public partial class TreeList {
        private object dataSource;
        private bool virtualExpandHooked;

        public event VirtualTreeGetChildNodesEventHandler VirtualTreeGetChildNodes;
        public event VirtualTreeGetCellValueEventHandler VirtualTreeGetCellValue;
        public object DataSource {
            get { return dataSource; }
            set {
                dataSource = value;
                if (VirtualTreeGetChildNodes == null) return;
                if (!virtualExpandHooked) {
                    virtualExpandHooked = true;
                    BeforeExpand += (sender, e) => {
                        if (e.Node.Nodes.Count == 0 && e.Node.Tag != null) AddVirtualNodes(e.Node, e.Node.Tag);
                    };
                }
                BeginUpdate();
                ClearNodes();
                if (value != null) AddVirtualNodes(null, value);
                EndUpdate();
            }
        }
        // Reads the nodes again from the data source.
        public void RefreshDataSource() {
            DataSource = dataSource;
        }
        private void AddVirtualNodes(TreeListNode parent, object nodeObject) {
            VirtualTreeGetChildNodesInfo info = new VirtualTreeGetChildNodesInfo(nodeObject);
            VirtualTreeGetChildNodes(this, info);
            if (info.Children == null) return;
            foreach (object child in info.Children) {
                object[] values = new object[Columns.Count];
                foreach (TreeListColumn column in Columns) {
                    // Cell values are asked for once, as the node is built, and kept in the node.
                    // DevExpress's virtual mode asks for them as cells are shown, so here a
                    // changed value appears only after RefreshDataSource or a new DataSource.
                    VirtualTreeGetCellValueInfo cell = new VirtualTreeGetCellValueInfo(child, column);
                    if (VirtualTreeGetCellValue != null) VirtualTreeGetCellValue(this, cell);
                    values[column.AbsoluteIndex] = cell.CellData;
                }
                TreeListNode node = AppendNode(values, parent);
                node.Tag = child;
                VirtualTreeGetChildNodesInfo probe = new VirtualTreeGetChildNodesInfo(child);
                VirtualTreeGetChildNodes(this, probe);
                node.HasChildren = probe.Children != null && probe.Children.GetEnumerator().MoveNext();
                node.RefreshStateImage();
            }
        }
    }
    public delegate void VirtualTreeGetChildNodesEventHandler(object sender, VirtualTreeGetChildNodesInfo e);
    public delegate void VirtualTreeGetCellValueEventHandler(object sender, VirtualTreeGetCellValueInfo e);
    public class VirtualTreeGetChildNodesInfo {
        public VirtualTreeGetChildNodesInfo(object node) {
            Node = node;
        }
        public object Node { get; private set; }
        public IEnumerable Children { get; set; }
    }
    public class VirtualTreeGetCellValueInfo {
        public VirtualTreeGetCellValueInfo(object node, TreeListColumn column) {
            Node = node;
            Column = column;
        }
        public object Node { get; private set; }
        public TreeListColumn Column { get; private set; }
        public object CellData { get; set; }
    }
}

namespace DevExpress.XtraTreeList.Columns {
    public partial class TreeListColumn {
        public int ImageIndex { get; set; }
    }
}

namespace DevExpress.XtraTreeList.Nodes {
    public partial class TreeListNode {
        public string GetDisplayText(object column) {
            return System.Convert.ToString(GetValue(column));
        }
    }
}
