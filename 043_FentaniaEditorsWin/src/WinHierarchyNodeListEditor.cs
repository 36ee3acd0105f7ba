/*
 * A tree-list editor for hierarchy nodes that can show the subtree below a chosen root, follow one
 * of several named hierarchies, and let users reparent nodes by dragging. Setting RootValue or
 * CurrentHierarchyName rewrites the collection source's hierarchy criterion and rebinds the data
 * source so the tree reloads, while the adapter's Changed event copies the adapter's root back
 * into this editor. Setup must be called before either property is set, since both use the stored
 * collection source, which CreateAdapter reads as well.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.TreeListEditors;
using DevExpress.ExpressApp.TreeListEditors.Win;
using DevExpress.ExpressApp.Win;
using DevExpress.ExpressApp.Win.Controls;
using DevExpress.ExpressApp.Win.Core;
using DevExpress.ExpressApp.Xpo;
using DevExpress.XtraTreeList;
using Fentania.Base;
using Fentania.Editors.Model;

namespace Fentania.Editors.Win {
    public class WinHierarchyNodeListEditor : TreeListEditor, IComplexListEditor, ICurrentHierarchyProvider, INodeListEditor, INodeListEditor<object> {
        private XafApplication _application;
        private object _rootValue;
        private CollectionSourceBase _collectionSource;
        private string _currentHierarchyName;

        public WinHierarchyNodeListEditor(IModelListView model) : base(model) {
        }
        public object RootValue {
            // Once an adapter exists it holds the root; that root is returned only when it is an
            // IHierarchyNode, otherwise the result is null.
            get { return Adapter == null ? _rootValue : Adapter.RootValue as IHierarchyNode; }
            set {
                // Roots are compared as objects of this editor's object space, so the same record
                // loaded in another object space counts as no change.
                if (_collectionSource.ObjectSpace.GetObject(value) == _collectionSource.ObjectSpace.GetObject(_rootValue))
                    return;
                _rootValue = value;
                if (Adapter == null)
                    return;
                Adapter.RootValue = _rootValue;
                // Clearing the data source before reassigning it makes the tree rebuild its nodes
                // from the new root.
                if (TreeList != null && TreeList.IsHandleCreated)
                    TreeList.DataSource = null;
                UpdateCriteria(CurrentHierarchyName);
                AssignDataSourceToControl(DataSource);
            }
        }
        public void Setup(CollectionSourceBase collectionSource, XafApplication application) {
            base.Setup(collectionSource, application);
            _collectionSource = collectionSource;
            _application = application;
        }

        protected override TreeNodeInterfaceAdapter CreateAdapter() {
            CriteriaOperator criteriaOperator = null;
            var model = ModelCriteriaApplyChildren.CriteriaApplyChildren(Model);
            // When the model turns on CriteriaApplyChildren, a criterion derived from the current
            // collection criteria is handed to the adapter for child nodes; otherwise the adapter
            // gets null.
            if (model != null && model.CriteriaApplyChildren) criteriaOperator = HierarchyNodeInterfaceHelper.GetChildrenCriteriaOperator(_collectionSource.Criteria);
            return new HierarchyNodeInterfaceAdapter(this, criteriaOperator);
        }

        protected override object CreateControlsCore() {
            var objectTreeList = base.CreateControlsCore();
            // The base class's private adapter_Changed handler is found by reflection and
            // detached, so that only Adapter_Changed below reacts to adapter changes.
            var type = GetType().BaseType;
            if (type != null) {
                var method = type.GetMethod("adapter_Changed", BindingFlags.Instance | BindingFlags.NonPublic);
                Adapter.Changed -= Delegate.CreateDelegate(typeof(EventHandler), this, method) as EventHandler;
            }
            Adapter.Changed += Adapter_Changed;
            var tree = objectTreeList as ObjectTreeList;
            // Drag-and-drop reparenting is switched on only for IHierarchyNode types whose model
            // sets AllowDragAndDrop.
            if (tree != null && typeof(IHierarchyNode).IsAssignableFrom(ObjectType) && ((IModelHierarchyNodeListEditor)Model).AllowDragAndDrop) {
                tree.OptionsBehavior.DragNodes = true;
                tree.DragNodesMode = TreeListDragNodesMode.Standart;
                tree.DragDrop += objectTreeList_DragDrop;
            }
            return objectTreeList;
        }

        private void objectTreeList_DragDrop( object sender, DragEventArgs e ) {
            if ( _application == null ) return;
            // The node is moved only after the user confirms in a yes/no message box.
            if ( Messaging.GetMessaging( _application ).Show( "Узел будет перемещён. Продолжить?", "Перемещение узла", MessageBoxButtons.YesNo, MessageBoxIcon.Question ) == DialogResult.Yes ) {
                var formats = ( ( DataObject )e.Data ).GetFormats();
                // The dragged node is taken from the first data format the drag data carries.
                var sourceNode = ( ( DataObject )e.Data ).GetData( formats[ 0 ] ) as ObjectTreeListNode;
                var destNode = TreeList.CalcHitInfo( TreeList.PointToClient( new Point( e.X, e.Y ) ) ).Node as ObjectTreeListNode;
                var otl = sender as ObjectTreeList;
                if ( sourceNode == null || destNode == null || otl == null ) return;
                if ( otl.DragNodesMode == TreeListDragNodesMode.Standart && e.Effect != DragDropEffects.Copy ) {
                    ObjectTreeListNode newParentNode = null;
                    // When KeyState is anything other than 4 the dragged node becomes a child of
                    // the drop target; when it is exactly 4 it becomes a sibling under the
                    // target's parent, or a top-level node if the target has no parent.
                    if ( e.KeyState != 4 ) {
                        newParentNode = destNode;
                    } else if ( destNode.ParentNode != null ) newParentNode = destNode.ParentNode as ObjectTreeListNode;
                    var sourceObject = sourceNode.Object as IHierarchyNode;
                    var destinationObject = newParentNode == null ? null : newParentNode.Object as IHierarchyNode;
                    if ( sourceObject != null ) sourceObject.SetHierarchyParent( destinationObject, _currentHierarchyName );
                    // The change is committed in the object space that owns the dragged object,
                    // then this editor's object space is refreshed so the tree picks up the new
                    // parent.
                    var os = ( XPObjectSpace )XPObjectSpace.FindObjectSpaceByObject( sourceObject );
                    os.CommitChanges();
                    _collectionSource.ObjectSpace.Refresh();
                }
            }
        }

        private void Adapter_Changed(object sender, EventArgs e) {
            // Copies the adapter's root and HoldRootValue into this editor, then rebinds the data
            // source so the tree shows the new state.
            _rootValue = Adapter.RootValue;
            HoldRootValue = ( ( HierarchyNodeInterfaceAdapter )Adapter ).HoldRootValue;
            if ( TreeList != null && TreeList.IsHandleCreated ) {
                TreeList.DataSource = null;
            }
            AssignDataSourceToControl(DataSource);
        }

        public override void BreakLinksToControls() {
            if (Adapter != null) {
                Adapter.Changed -= Adapter_Changed;
            }
            if (TreeList != null && typeof(IHierarchyNode).IsAssignableFrom(ObjectType)) {
                TreeList.DragDrop -= objectTreeList_DragDrop;
            }
            base.BreakLinksToControls();
        }

        protected void UpdateCriteria(string currentHierarchyName = null) {
            _collectionSource.BeginUpdateCriteria();
            var memberInfo = _collectionSource.ObjectTypeInfo.Type.GetParentMember(currentHierarchyName);
            // If the given hierarchy has no parent member, the criteria stay as they were.
            // Example: with parent member Parent, a null root gives "[Parent] is null" and a root
            // gives "[Parent]=?" with the root as the parameter.
            if (memberInfo != null)
                _collectionSource.Criteria[HierarchyNodeInterfaceHelper.HierarchyNodePropertyEditorKey] = RootValue == null
                                                                                                              ? CriteriaOperator.Parse(string.Format("[{0}] is null", memberInfo.Name))
                                                                                                              : CriteriaOperator.Parse(string.Format("[{0}]=?", memberInfo.Name), RootValue);
            _collectionSource.EndUpdateCriteria();
        }

        public override void Refresh() {
            base.Refresh();
            // Resetting the collection after the base refresh makes the data be fetched again.
            _collectionSource.ResetCollection();
        }

        public string CurrentHierarchyName {
            get { return _currentHierarchyName; }
            set {
                _currentHierarchyName = value;
                // Корректная настройка критерии в случае, если есть множественная иерархия
                if (!(_collectionSource is PropertyCollectionSource)) {
                    var memberInfo = _collectionSource.ObjectTypeInfo.Type.GetParentMember(value);
                    if (memberInfo != null)
                        _collectionSource.Criteria[HierarchyNodeInterfaceHelper.HierarchyNodePropertyEditorKey] = CriteriaOperator.Parse(string.Format("{0} is null", memberInfo.Name));
                }
                // Чтобы дерево перезаряжало данные
                if (TreeList != null)
                    TreeList.DataSource = null;
                AssignDataSourceToControl(DataSource);
            }
        }
    }
}
