// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections;
using System.Linq;
using DevExpress.ExpressApp.Controls;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.Persistent.Base.General;
using DevExpress.Web.ASPxTreeList;

namespace DevExpress.ExpressApp.TreeListEditors.Web {
    // A list view's objects as an ASPxTreeList in virtual mode: the top nodes are the listed objects
    // that have no listed parent, a node's children come from the data adapter (CreateDataAdapter;
    // ITreeNode objects by default). A node's key is its object's key (else its place among its
    // siblings). Focusing a node makes it the current object; the focused object and the expanded
    // ones are kept for the tree the next page makes.
    public class ASPxTreeListEditor : DevExpress.ExpressApp.Web.Editors.ComplexWebListEditor {
        private const string RowObjectColumn = "__RowObjectColumn";
        private TreeNodeInterfaceAdapter adapter;
        private readonly System.Collections.Generic.Dictionary<object, string> places = new System.Collections.Generic.Dictionary<object, string>();
        private object focusedObject;
        private readonly System.Collections.Generic.List<object> expanded = new System.Collections.Generic.List<object>();

        public ASPxTreeListEditor(IModelListView model) : base(model) {
        }
        public ASPxTreeList TreeList { get; private set; }
        protected override object CreateControlsCore() {
            TreeList = new ASPxTreeList { ID = "TreeList" };
            TreeList.Columns.Add(new TreeListDataColumn("Name"));
            TreeList.VirtualModeCreateChildren += TreeList_VirtualModeCreateChildren;
            TreeList.VirtualModeNodeCreating += TreeList_VirtualModeNodeCreating;
            TreeList.VirtualModeNodeCreated += TreeList_VirtualModeNodeCreated;
            // A node's cell takes the colours and font that the CustomizeAppearance handlers give it, as a grid's cells do.
            TreeList.HtmlDataCellPrepared += (sender, e) => OnCustomizeAppearance(new CustomizeAppearanceEventArgs(Adapter.DisplayPropertyName, new DevExpress.ExpressApp.Web.Editors.WebControlAppearanceAdapter(e.Cell), e.Node[RowObjectColumn]));
            TreeList.NodeExpanded += (sender, e) => expanded.Add(e.Node[RowObjectColumn]);
            TreeList.NodeCollapsed += (sender, e) => expanded.Remove(e.Node[RowObjectColumn]);
            TreeList.SelectionChanged += delegate {
                focusedObject = TreeList.FocusedNode != null ? TreeList.FocusedNode[RowObjectColumn] : null;
                OnSelectionChanged();
                OnFocusedObjectChanged();
            };
            // A focused object whose node is no longer shown (e.g. deleted) is focused no more, and the view follows.
            TreeList.PreRender += delegate {
                if (focusedObject == null || TreeList.GetVisibleNodes().Any(n => n[RowObjectColumn] == focusedObject)) return;
                focusedObject = null;
                OnSelectionChanged();
                OnFocusedObjectChanged();
            };
            return TreeList;
        }
        // Reads the tree of an object space's objects; a subclass may give its own adapter.
        protected virtual NodeObjectAdapter CreateDataAdapter(IObjectSpace objectSpace) {
            return new TreeNodeAdapter { ObjectSpace = objectSpace };
        }
        private TreeNodeInterfaceAdapter Adapter {
            get { return adapter ?? (adapter = CreateDataAdapter(CollectionSource != null ? CollectionSource.ObjectSpace : null) as TreeNodeInterfaceAdapter ?? new TreeNodeAdapter()); }
        }
        private void TreeList_VirtualModeCreateChildren(object sender, TreeListVirtualModeCreateChildrenEventArgs e) {
            if (e.NodeObject == null) {
                places.Clear();
                IList objects = DataSource as IList ?? new object[0];
                e.Children = objects.Cast<object>().Where(o => { object parent = Adapter.GetParent(o); return parent == null || !objects.Contains(parent); }).ToList();
            }
            else e.Children = (Adapter.GetChildren(e.NodeObject) ?? new object[0]).Cast<object>().ToList();
            string parentPlace = e.NodeObject != null && places.ContainsKey(e.NodeObject) ? places[e.NodeObject] + "/" : "#";
            for (int i = 0; i < e.Children.Count; i++) places[e.Children[i]] = parentPlace + i;
        }
        private void TreeList_VirtualModeNodeCreating(object sender, TreeListVirtualModeNodeCreatingEventArgs e) {
            ITypeInfo typeInfo = XafTypesInfo.Instance.FindTypeInfo(e.NodeObject.GetType());
            e.NodeKeyValue = typeInfo != null && typeInfo.KeyMember != null ? typeInfo.KeyMember.GetValue(e.NodeObject) : null;
            if (e.NodeKeyValue == null) e.NodeKeyValue = places[e.NodeObject];
            IEnumerable children = Adapter.GetChildren(e.NodeObject);
            e.IsLeaf = children == null || !children.GetEnumerator().MoveNext();
        }
        private void TreeList_VirtualModeNodeCreated(object sender, TreeListVirtualNodeEventArgs e) {
            e.Node[RowObjectColumn] = e.NodeObject;
            e.Node["Name"] = Adapter.GetDisplayPropertyValue(e.NodeObject);
            if (e.NodeObject == focusedObject) {
                TreeList.FocusedNode = e.Node;
                e.Node.Selected = true;
            }
            if (expanded.Contains(e.NodeObject)) e.Node.Expanded = true;
        }
        protected override void AssignDataSourceToControl(object dataSource) {
            if (TreeList != null) TreeList.ClearNodes();
        }
        public override object FocusedObject {
            get { return focusedObject; }
            set {
                focusedObject = value;
                if (TreeList == null) return;
                TreeListNode node = TreeList.GetVisibleNodes().FirstOrDefault(n => n[RowObjectColumn] == value);
                TreeList.FocusedNode = node;
            }
        }
        // The focused object, while its node (on a page made) is selected.
        public override IList GetSelectedObjects() {
            if (TreeList != null) return TreeList.GetVisibleNodes().Where(n => n.Selected).Select(n => n[RowObjectColumn]).ToArray();
            return focusedObject != null ? new[] { focusedObject } : new object[0];
        }
        public void UnselectAll() {
            if (TreeList != null) TreeList.UnselectAll();
        }
        public override void BreakLinksToControls() {
            TreeList = null;
            base.BreakLinksToControls();
        }
    }

    // Registers the tree list editor for tree nodes.
    public sealed class TreeListEditorsAspNetModule : ModuleBase {
        protected override void RegisterEditorDescriptors(System.Collections.Generic.List<EditorDescriptor> editorDescriptors) {
            base.RegisterEditorDescriptors(editorDescriptors);
            editorDescriptors.Add(new ListEditorDescriptor(new EditorTypeRegistration("TreeListEditor", typeof(ITreeNode), typeof(ASPxTreeListEditor), true)));
        }
    }
}
