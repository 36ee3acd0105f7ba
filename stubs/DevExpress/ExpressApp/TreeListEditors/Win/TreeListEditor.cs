// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.ExpressApp.TreeListEditors.Win {
    // A list view's objects as a tree (ObjectTreeList) read through an adapter (CreateAdapter;
    // ITreeNode objects by default): the children of the adapter's RootValue, else the listed objects
    // with no listed parent; a node's children are read when it is expanded. The selected node is the
    // view's current object (one set whose node is not read yet has the nodes above it expanded); a double click opens it. The adapter's Changed
    // and the ListChanged of its list or of a children list read for its nodes (e.g. one a child window's Link changed) read the tree again,
    // keeping the expanded nodes expanded and the focused one focused where they are still shown; a focused object no longer
    // shown is focused no more, and the view's current and selected objects follow.
    public class TreeListEditor : ListEditor {
        public TreeListEditor(IModelListView model) : base(model) {
        }
        private readonly HashSet<INotifyPropertyChanged> notifyingObjects = new HashSet<INotifyPropertyChanged>();
        public ObjectTreeList TreeList { get; private set; }
        public TreeNodeInterfaceAdapter Adapter { get; private set; }
        public bool HoldRootValue { get; set; }
        protected virtual TreeNodeInterfaceAdapter CreateAdapter() {
            return new TreeNodeAdapter();
        }
        protected override object CreateControlsCore() {
            Adapter = CreateAdapter();
            Adapter.ObjectSpace = ObjectSpace;
            Adapter.Changed += adapter_Changed;
            TreeList = new ObjectTreeList { HideSelection = false };
            TreeList.Columns.Add().FieldName = Adapter.DisplayPropertyName;
            TreeList.AfterSelect += delegate {
                if (reading) return;
                OnSelectionChanged();
                OnFocusedObjectChanged();
            };
            TreeList.BeforeExpand += (sender, e) => {
                ObjectTreeListNode node = e.Node as ObjectTreeListNode;
                if (node != null && node.Nodes.Count == 0) AddNodes(node, Follow(Adapter.GetChildren(node.Object)));
            };
            TreeList.NodeMouseDoubleClick += delegate { OnProcessSelectedItem(); };
            return TreeList;
        }
        private void adapter_Changed(object sender, EventArgs e) {
            AssignDataSourceToControl(DataSource);
        }
        private readonly HashSet<IBindingList> followedLists = new HashSet<IBindingList>();
        private bool reading;
        private void followedList_ListChanged(object sender, ListChangedEventArgs e) {
            if (!TreeList.IsDisposed) AssignDataSourceToControl(DataSource);
        }
        protected override void AssignDataSourceToControl(object dataSource) {
            if (TreeList == null) return;
            // The tree is read again when its list or a children list it reads tells of a change (an object joined or left it), as the grid's rows are.
            foreach (IBindingList list in followedLists) list.ListChanged -= followedList_ListChanged;
            followedLists.Clear();
            Follow(dataSource);
            IList objects = dataSource as IList ?? new object[0];
            object focused = FocusedObject;
            HashSet<object> expanded = new HashSet<object>(TreeList.AllNodes().Where(n => n.IsExpanded).Select(n => n.Object));
            reading = true;
            TreeList.BeginUpdate();
            TreeList.ClearNodes();
            if (Adapter.RootValue != null) AddNodes(null, Follow(Adapter.GetChildren(Adapter.RootValue)));
            else AddNodes(null, objects.Cast<object>().Where(obj => {
                object parent = Adapter.GetParent(obj);
                return parent == null || !objects.Contains(parent);
            }));
            foreach (ObjectTreeListNode node in TreeList.AllNodes().Where(n => expanded.Contains(n.Object))) node.Expanded = true;
            TreeList.FocusedNode = TreeList.FindNode(focused);
            TreeList.EndUpdate();
            reading = false;
            if (FocusedObject != focused) {
                OnSelectionChanged();
                OnFocusedObjectChanged();
            }
            TreeList.RaiseNodesReloaded();
        }
        private IEnumerable Follow(object list) {
            IBindingList bindingList = list as IBindingList;
            if (bindingList != null && followedLists.Add(bindingList)) bindingList.ListChanged += followedList_ListChanged;
            return list as IEnumerable;
        }
        private void AddNodes(ObjectTreeListNode parent, IEnumerable objects) {
            if (objects == null) return;
            foreach (object obj in objects) {
                ObjectTreeListNode node = new ObjectTreeListNode(TreeList, obj, Adapter.GetDisplayPropertyValue(obj));
                if (parent == null) TreeList.Nodes.Add(node);
                else parent.AddChild(node);
                // The expander is read from the node's children list (whatever the adapter), which is followed too: a collapsed leaf that gains a child shows its expander.
                IList children = Follow(Adapter.GetChildren(obj)) as IList;
                node.HasChildren = children != null ? children.Count > 0 : Adapter.HasChildren(obj);
                CustomizeNodeAppearance(node);
                // A shown object that tells of its changes has its node's text read again when one of its values changes.
                INotifyPropertyChanged notifying = obj as INotifyPropertyChanged;
                if (notifying != null && notifyingObjects.Add(notifying)) notifying.PropertyChanged += (sender, e) => {
                    ObjectTreeListNode shown = TreeList.IsDisposed ? null : TreeList.FindNode(sender);
                    if (shown != null) shown.SetValue(0, Adapter.GetDisplayPropertyValue(sender));
                    if (shown != null) CustomizeNodeAppearance(shown);
                };
            }
        }
        // A node takes the colours and font that the CustomizeAppearance handlers give its object, as a grid's cells do.
        private void CustomizeNodeAppearance(ObjectTreeListNode node) {
            DevExpress.Utils.AppearanceObject appearance = new DevExpress.Utils.AppearanceObject { Font = TreeList.Font };
            OnCustomizeAppearance(new CustomizeAppearanceEventArgs(Adapter.DisplayPropertyName, new DevExpress.ExpressApp.Win.Editors.AppearanceObjectAdapter(appearance), node.Object));
            node.BackColor = appearance.BackColor;
            node.ForeColor = appearance.ForeColor;
            node.NodeFont = appearance.Options.UseFont ? appearance.Font : null;
        }
        public override object FocusedObject {
            get {
                ObjectTreeListNode node = TreeList != null ? TreeList.FocusedNode as ObjectTreeListNode : null;
                return node != null ? node.Object : null;
            }
            set {
                if (TreeList == null) return;
                // An object whose node is not read yet (e.g. a pick list's value below the top level) has the nodes above it expanded.
                List<object> parents = new List<object>();
                for (object parent = value != null && TreeList.FindNode(value) == null ? Adapter.GetParent(value) : null; parent != null && !parents.Contains(parent); parent = Adapter.GetParent(parent)) parents.Insert(0, parent);
                foreach (ObjectTreeListNode node in parents.Select(TreeList.FindNode).Where(n => n != null)) node.Expanded = true;
                TreeList.FocusedNode = TreeList.FindNode(value);
            }
        }
        public override void Dispose() {
            if (TreeList != null) TreeList.Dispose();
            base.Dispose();
        }
    }

    // The tree list of a TreeListEditor: nodes that hold objects; with OptionsBehavior.DragNodes a node
    // may be dragged (a DataObject holding the node) and dropped on the tree (DragDrop).
    public class ObjectTreeList : TreeList {
        public ObjectTreeList() {
            AllowDrop = true;
        }
        public TreeListDragNodesMode DragNodesMode { get; set; }
        public event EventHandler NodesReloaded;
        internal void RaiseNodesReloaded() {
            if (NodesReloaded != null) NodesReloaded(this, EventArgs.Empty);
        }
        internal ObjectTreeListNode FindNode(object obj) {
            return obj == null ? null : AllNodes().FirstOrDefault(n => n.Object == obj);
        }
        // Every node read, parents first; a node expanded while they are walked has its children walked too.
        internal IEnumerable<ObjectTreeListNode> AllNodes(TreeNodeCollection nodes = null) {
            foreach (ObjectTreeListNode node in (nodes ?? ((TreeView)this).Nodes).OfType<ObjectTreeListNode>()) {
                yield return node;
                foreach (ObjectTreeListNode child in AllNodes(node.ChildNodes)) yield return child;
            }
        }
        protected override void OnItemDrag(ItemDragEventArgs e) {
            base.OnItemDrag(e);
            if (OptionsBehavior.DragNodes && e.Item is ObjectTreeListNode) DoDragDrop(new DataObject(e.Item), DragDropEffects.Move);
        }
        protected override void OnDragOver(DragEventArgs e) {
            base.OnDragOver(e);
            if (OptionsBehavior.DragNodes && e.Data.GetDataPresent(typeof(ObjectTreeListNode))) e.Effect = DragDropEffects.Move;
        }
    }
    public class ObjectTreeListNode : TreeListNode {
        public ObjectTreeListNode(ObjectTreeList treeList, object obj, string text) : base(treeList, new object[] { text }) {
            Object = obj;
            Text = text;
        }
        public object Object { get; private set; }
        internal void AddChild(ObjectTreeListNode node) {
            ChildNodes.Add(node);
        }
    }
}

namespace DevExpress.XtraTreeList {
    public enum TreeListDragNodesMode { Standart, Advanced }
    public partial class TreeListOptionsBehavior {
        public bool DragNodes { get; set; }
    }
}
