// Stand-in for the DevExpress framework, which is not available here.
namespace DevExpress.XtraTreeList.Nodes {
    public partial class TreeListNode {
        // Whether the node is in its tree list's Selection.
        public bool Selected {
            get { return treeList.Selection.Contains(this); }
            set {
                if (value && !Selected) treeList.Selection.Add(this);
                if (!value) treeList.Selection.Remove(this);
            }
        }
    }
}
