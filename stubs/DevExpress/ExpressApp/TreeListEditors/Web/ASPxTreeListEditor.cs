// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections;
using System.Linq;
using DevExpress.ExpressApp.Controls;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.Persistent.Base.General;
using DevExpress.Web.ASPxTreeList;

namespace DevExpress.ExpressApp.TreeListEditors.Web {
    // A list view's objects as an ASPxTreeList in virtual mode: the top nodes are the listed objects
    // that have no listed parent, a node's children come from the data adapter (CreateDataAdapter;
    // ITreeNode objects by default). Focusing a node makes it the current object.
    public class ASPxTreeListEditor : DevExpress.ExpressApp.Web.Editors.ComplexWebListEditor {
        private const string RowObjectColumn = "__RowObjectColumn";
        private TreeNodeInterfaceAdapter adapter;

        public ASPxTreeListEditor(IModelListView model) : base(model) {
        }
        public ASPxTreeList TreeList { get; private set; }
        protected override object CreateControlsCore() {
            TreeList = new ASPxTreeList { ID = "TreeList" };
            TreeList.Columns.Add(new TreeListDataColumn("Name"));
            TreeList.VirtualModeCreateChildren += TreeList_VirtualModeCreateChildren;
            TreeList.VirtualModeNodeCreated += TreeList_VirtualModeNodeCreated;
            TreeList.SelectionChanged += delegate {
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
                IList objects = DataSource as IList ?? new object[0];
                e.Children = objects.Cast<object>().Where(o => { object parent = Adapter.GetParent(o); return parent == null || !objects.Contains(parent); }).ToList();
            }
            else e.Children = (Adapter.GetChildren(e.NodeObject) ?? new object[0]).Cast<object>().ToList();
        }
        private void TreeList_VirtualModeNodeCreated(object sender, TreeListVirtualNodeEventArgs e) {
            e.Node[RowObjectColumn] = e.NodeObject;
            e.Node["Name"] = Adapter.GetDisplayPropertyValue(e.NodeObject);
        }
        protected override void AssignDataSourceToControl(object dataSource) {
            if (TreeList != null) TreeList.ClearNodes();
        }
        public override object FocusedObject {
            get { return TreeList != null && TreeList.FocusedNode != null ? TreeList.FocusedNode[RowObjectColumn] : null; }
            set {
                if (TreeList == null) return;
                TreeListNode node = TreeList.GetVisibleNodes().FirstOrDefault(n => n[RowObjectColumn] == value);
                TreeList.FocusedNode = node;
            }
        }
        public override IList GetSelectedObjects() {
            object focused = FocusedObject;
            return focused != null ? new[] { focused } : new object[0];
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
