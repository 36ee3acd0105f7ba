// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList {
    // The focused node is the TreeView's selected node (FocusedNodeChanged follows it, Selection
    // holds it); setting a node's Expanded raises BeforeExpand first, so children can be added then.
    public partial class TreeList {
        private int nextNodeId;
        private bool expanding;
        private string searchText = string.Empty;
        private DateTime lastSearchKey;

        public event FocusedNodeChangedEventHandler FocusedNodeChanged;
        public event BeforeExpandEventHandler BeforeExpand;
        public event NodeClickEventHandler StateImageClick;
        public event GetStateImageEventHandler GetStateImage;

        public new TreeListNodes Nodes {
            get { return new TreeListNodes(base.Nodes); }
        }
        public TreeListAppearanceCollection Appearance { get; } = new TreeListAppearanceCollection();
        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
        public TreeListOptionsView OptionsView { get; } = new TreeListOptionsView();
        public TreeListOptionsSelection OptionsSelection { get; } = new TreeListOptionsSelection();
        public TreeListOptionsLayout OptionsLayout { get; } = new TreeListOptionsLayout();
        public TreeListOptionsMenu OptionsMenu { get; } = new TreeListOptionsMenu();
        public TreeListMultiSelection Selection { get; } = new TreeListMultiSelection();
        public object SelectImageList {
            get { return ImageList; }
            // A value that is not a WinForms ImageList, such as a DevExpress ImageCollection,
            // leaves ImageList null in this stub. DevExpress accepts either as the select images.
            set { ImageList = value as ImageList; }
        }
        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode, object tag) {
            TreeListNode node = AppendNode(nodeData, parentNode);
            node.Tag = tag;
            return node;
        }
        public TreeListNode AppendNode(object nodeData, int parentNodeId) {
            return AppendNode(nodeData, parentNodeId < 0 ? null : FindNodeByID(parentNodeId));
        }
        internal int NextNodeId() {
            return nextNodeId++;
        }
        public void ClearNodes() {
            base.Nodes.Clear();
        }
        public TreeListNode FocusedNode {
            get { return SelectedNode as TreeListNode; }
            set { SelectedNode = value; }
        }
        public void SetFocusedNode(TreeListNode node) {
            FocusedNode = node;
        }
        public TreeListNode FindNodeByFieldValue(string fieldName, object value) {
            return AllNodes(Nodes).FirstOrDefault(n => Equals(n.GetValue(fieldName), value));
        }
        public TreeListNode FindNodeByID(int id) {
            return AllNodes(Nodes).FirstOrDefault(n => n.Id == id);
        }
        private static IEnumerable<TreeListNode> AllNodes(TreeListNodes nodes) {
            foreach (TreeListNode node in nodes) {
                yield return node;
                foreach (TreeListNode child in AllNodes(node.Nodes)) yield return child;
            }
        }
        public TreeListHitInfo CalcHitInfo(Point point) {
            TreeListNode node = GetNodeAt(point) as TreeListNode;
            // Every point left of the node's bounds counts as StateImage here, including the
            // indent and the expand button, and the hit column is always TextColumn. DevExpress
            // tells those areas apart (Button, SelectImage and others) and reports the column
            // under the point.
            return new TreeListHitInfo {
                Node = node,
                Column = node != null ? TextColumn : null,
                HitInfoType = node == null ? HitInfoType.None : point.X < node.Bounds.Left ? HitInfoType.StateImage : HitInfoType.Cell
            };
        }
        internal void ExpandNode(TreeListNode node) {
            if (node.IsExpanded) return;
            expanding = true;
            try {
                OnBeforeExpandNode(node);
                node.Expand();
            }
            finally {
                expanding = false;
            }
        }
        private void OnBeforeExpandNode(TreeListNode node) {
            node.RemovePlaceholder();
            // A handler that sets CanExpand to false does not stop the node from expanding here,
            // whether through Expanded or by the user, because this stub never reads CanExpand. In
            // DevExpress that setting cancels the expansion.
            if (BeforeExpand != null) BeforeExpand(this, new BeforeExpandEventArgs(node));
            node.RefreshStateImage();
        }
        protected override void OnBeforeExpand(TreeViewCancelEventArgs e) {
            if (!expanding && e.Node is TreeListNode) OnBeforeExpandNode((TreeListNode)e.Node);
            base.OnBeforeExpand(e);
        }
        protected override void OnAfterSelect(TreeViewEventArgs e) {
            base.OnAfterSelect(e);
            // The node selected now: a handler may have selected another (e.g. a pick list's value) inside this one's.
            TreeListNode node = SelectedNode as TreeListNode;
            // Selection is reset to just the newly selected node on every selection change, and
            // OptionsSelection.MultiSelect is never read. DevExpress lets the user select several
            // nodes when MultiSelect is on.
            Selection.Clear();
            if (node != null) Selection.Add(node);
            if (FocusedNodeChanged != null) FocusedNodeChanged(this, new FocusedNodeChangedEventArgs(node));
        }
        protected override void OnNodeMouseClick(TreeNodeMouseClickEventArgs e) {
            base.OnNodeMouseClick(e);
            TreeListNode node = e.Node as TreeListNode;
            // Any click left of the node's bounds raises StateImageClick here, including a click
            // on the expand button or the indent. DevExpress raises it only for a click on the
            // state image.
            if (node != null && StateImageClick != null && e.X < node.Bounds.Left) StateImageClick(this, new NodeClickEventArgs(node));
        }
        // With OptionsBehavior.AllowIncrementalSearch, characters typed less than a second apart select
        // the first node, from the focused one on, whose text starts with them; collapsed nodes are
        // searched (and expanded to) with ExpandNodesOnIncrementalSearch.
        protected override void OnKeyPress(KeyPressEventArgs e) {
            base.OnKeyPress(e);
            if (!OptionsBehavior.AllowIncrementalSearch || e.Handled || char.IsControl(e.KeyChar)) return;
            searchText = (DateTime.Now - lastSearchKey).TotalSeconds < 1 ? searchText + e.KeyChar : e.KeyChar.ToString();
            lastSearchKey = DateTime.Now;
            List<TreeListNode> nodes = AllNodes(Nodes).Where(n => OptionsBehavior.ExpandNodesOnIncrementalSearch || IsShown(n)).ToList();
            int start = Math.Max(0, nodes.IndexOf(FocusedNode));
            TreeListNode found = nodes.Skip(start).Concat(nodes.Take(start)).FirstOrDefault(n => n.Text.StartsWith(searchText, StringComparison.CurrentCultureIgnoreCase));
            if (found != null) {
                found.EnsureVisible();
                FocusedNode = found;
            }
            e.Handled = true;
        }
        private static bool IsShown(TreeListNode node) {
            for (TreeListNode parent = node.ParentNode; parent != null; parent = parent.ParentNode) {
                if (!parent.IsExpanded) return false;
            }
            return true;
        }
        /// <summary>
        /// Handlers' answers reach StateImageIndex only when RefreshStateImage runs, such as before
        /// an expand or when a virtual node is added. DevExpress asks for the state image each time
        /// the node is drawn.
        /// </summary>
        internal int GetNodeStateImage(TreeListNode node, int index) {
            if (GetStateImage == null) return index;
            GetStateImageEventArgs args = new GetStateImageEventArgs(node, index);
            GetStateImage(this, args);
            return args.NodeImageIndex;
        }
    }

    public static class TreeListColumnCollectionExtensions {
        public static void AddRange(this TreeListColumnCollection columns, TreeListColumn[] items) {
            foreach (TreeListColumn column in items) {
                column.AbsoluteIndex = columns.Count;
                columns.Add(column);
            }
        }
    }

    public enum HitInfoType { None, Cell, StateImage }

    public class TreeListHitInfo {
        public TreeListNode Node { get; internal set; }
        public TreeListColumn Column { get; internal set; }
        public HitInfoType HitInfoType { get; internal set; }
    }

    public class TreeListMultiSelection : List<TreeListNode> {
    }

    public class AppearanceOptions {
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
    }
    public class TreeListAppearance {
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
    }
    public class TreeListAppearanceCollection {
        public TreeListAppearance FocusedCell { get; } = new TreeListAppearance();
    }
    public partial class TreeListOptionsBehavior {
        public bool AllowIncrementalSearch { get; set; }
        public bool Editable { get; set; } = true;
        public bool ExpandNodesOnIncrementalSearch { get; set; }
        public bool ShowToolTips { get; set; }
    }
    public class TreeListOptionsView {
        public bool ShowColumns { get; set; } = true;
        public bool ShowHorzLines { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
        public bool ShowVertLines { get; set; } = true;
    }
    public class TreeListOptionsSelection {
        public bool MultiSelect { get; set; }
    }
    public class TreeListOptionsLayout {
        public bool StoreAppearance { get; set; }
    }
    public class TreeListOptionsMenu {
        public bool EnableColumnMenu { get; set; } = true;
        public bool EnableFooterMenu { get; set; } = true;
    }

    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);
    /// <summary>
    /// These event args give only Node in this stub. DevExpress's version also carries OldNode, the
    /// node that lost focus.
    /// </summary>
    public class FocusedNodeChangedEventArgs : EventArgs {
        public FocusedNodeChangedEventArgs(TreeListNode node) { Node = node; }
        public TreeListNode Node { get; private set; }
    }
    public delegate void BeforeExpandEventHandler(object sender, BeforeExpandEventArgs e);
    public class BeforeExpandEventArgs : EventArgs {
        public BeforeExpandEventArgs(TreeListNode node) { Node = node; CanExpand = true; }
        public TreeListNode Node { get; private set; }
        public bool CanExpand { get; set; }
    }
    public delegate void NodeClickEventHandler(object sender, NodeClickEventArgs e);
    public class NodeClickEventArgs : EventArgs {
        public NodeClickEventArgs(TreeListNode node) { Node = node; }
        public TreeListNode Node { get; private set; }
    }
    public delegate void GetStateImageEventHandler(object sender, GetStateImageEventArgs e);
    public class GetStateImageEventArgs : EventArgs {
        public GetStateImageEventArgs(TreeListNode node, int index) { Node = node; NodeImageIndex = index; }
        public TreeListNode Node { get; private set; }
        public int NodeImageIndex { get; set; }
    }
}

namespace DevExpress.XtraTreeList.Columns {
    public partial class TreeListColumn {
        public string Name { get; set; }
        public int MinWidth { get; set; }
    }

}

namespace DevExpress.XtraTreeList.Nodes {
    // A node list (a tree's roots or a node's children); the placeholder that shows the expand
    // button of a node with HasChildren but no children yet is not in it.
    public class TreeListNodes : IEnumerable<TreeListNode> {
        private readonly TreeNodeCollection nodes;

        public TreeListNodes(TreeNodeCollection nodes) {
            this.nodes = nodes;
        }
        public int Count {
            get { return nodes.OfType<TreeListNode>().Count(); }
        }
        public TreeListNode this[int index] {
            get { return nodes.OfType<TreeListNode>().ElementAt(index); }
        }
        public int IndexOf(TreeListNode node) {
            return nodes.OfType<TreeListNode>().ToList().IndexOf(node);
        }
        public TreeListNode FirstNode {
            get { return nodes.OfType<TreeListNode>().FirstOrDefault(); }
        }
        public void Add(TreeNode node) {
            nodes.Add(node);
        }
        public void Clear() {
            nodes.Clear();
        }
        public IEnumerator<TreeListNode> GetEnumerator() {
            return nodes.OfType<TreeListNode>().ToList().GetEnumerator();
        }
        IEnumerator IEnumerable.GetEnumerator() {
            return GetEnumerator();
        }
    }

    public partial class TreeListNode {
        private int id = -1;
        private const string PlaceholderName = "\u0001placeholder";

        public int Id {
            get {
                if (id < 0) id = treeList.NextNodeId();
                return id;
            }
        }
        public TreeListNode ParentNode {
            get { return Parent as TreeListNode; }
        }
        public bool Expanded {
            get { return IsExpanded; }
            set {
                if (value) treeList.ExpandNode(this);
                else Collapse();
            }
        }
        public bool HasChildren {
            get { return base.Nodes.Count > 0; }
            set {
                if (value && base.Nodes.Count == 0) base.Nodes.Add(new TreeNode { Name = PlaceholderName });
                else if (!value) RemovePlaceholder();
            }
        }
        internal void RemovePlaceholder() {
            if (base.Nodes.ContainsKey(PlaceholderName)) base.Nodes.RemoveByKey(PlaceholderName);
        }
        public int SelectImageIndex {
            get { return SelectedImageIndex; }
            set { SelectedImageIndex = value; }
        }
        internal void RefreshStateImage() {
            int index = treeList.GetNodeStateImage(this, StateImageIndex);
            if (index != StateImageIndex) StateImageIndex = index;
        }
    }
}
