// Stand-in for the DevExpress framework, which is not available here.
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.Persistent.Base.General;

namespace DevExpress.ExpressApp.TreeListEditors.Win {
    // A list view's objects as a tree: tree nodes (ITreeNode) under their parents, other objects
    // at the top. The selected node is the view's current object; a double click opens it.
    public class TreeListEditor : ListEditor {
        public TreeListEditor(IModelListView model) : base(model) {
        }
        public TreeView TreeList { get; private set; }
        protected override object CreateControlsCore() {
            TreeList = new TreeView { HideSelection = false };
            TreeList.AfterSelect += delegate {
                OnSelectionChanged();
                OnFocusedObjectChanged();
            };
            TreeList.NodeMouseDoubleClick += delegate { OnProcessSelectedItem(); };
            return TreeList;
        }
        protected override void AssignDataSourceToControl(object dataSource) {
            if (TreeList == null) return;
            IList objects = dataSource as IList ?? new object[0];
            TreeList.BeginUpdate();
            TreeList.Nodes.Clear();
            foreach (object obj in objects) {
                ITreeNode node = obj as ITreeNode;
                if (node == null || node.Parent == null || !objects.Contains(node.Parent)) AddNode(TreeList.Nodes, obj);
            }
            TreeList.EndUpdate();
        }
        private static void AddNode(TreeNodeCollection nodes, object obj) {
            ITreeNode treeNode = obj as ITreeNode;
            TreeNode node = nodes.Add(treeNode != null ? treeNode.Name : obj.ToString());
            node.Tag = obj;
            if (treeNode != null && treeNode.Children != null) {
                foreach (object child in treeNode.Children.Cast<object>()) AddNode(node.Nodes, child);
            }
        }
        public override object FocusedObject {
            get { return TreeList != null && TreeList.SelectedNode != null ? TreeList.SelectedNode.Tag : null; }
            set {
                if (TreeList != null) TreeList.SelectedNode = Find(TreeList.Nodes, value);
            }
        }
        private static TreeNode Find(TreeNodeCollection nodes, object obj) {
            foreach (TreeNode node in nodes) {
                if (node.Tag == obj) return node;
                TreeNode found = Find(node.Nodes, obj);
                if (found != null) return found;
            }
            return null;
        }
        public override void Dispose() {
            if (TreeList != null) TreeList.Dispose();
            base.Dispose();
        }
    }
}
