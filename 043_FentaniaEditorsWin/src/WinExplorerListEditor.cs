/*
 * Shows a hierarchical object type as a flat, explorer-style grid that lists only the children of
 * one current node. The collection source's "RootObject" criterion is rebuilt whenever CurrentNode
 * changes, so the grid shows rows whose parent equals that node, or rows with no parent when it is
 * null. Clicking a row's folder cell descends into it; setting RootValue or changing the hierarchy
 * name also moves the current node. Setup must run before any node change, because criteria
 * updates use the collection source and object space it stores.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.NodeGenerators;
using DevExpress.ExpressApp.Utils;
using DevExpress.ExpressApp.Win.Editors;
using DevExpress.Persistent.Base.General;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Fentania.Base;
using Fentania.Editors.Model;

namespace Fentania.Editors.Win {
    public class WinExplorerListEditor : GridListEditor, ICurrentNodeProvider<object>, INodeListEditor, INodeListEditor<object>, ICurrentHierarchyProvider {
        protected CollectionSourceBase CollectionSource;
        protected IObjectSpace ObjectSpace;
        private readonly Image _imageFolder;
        private object _currentObject;

        public WinExplorerListEditor(IModelListView model) : base(model) {
            // The folder image is loaded once and serves both as the folder cell image and as the
            // width of the added columns.
            _imageFolder = ImageLoader.Instance.GetImageInfo("BO_Folder").Image;
        }

        protected override XafGridView CreateGridViewCore() {
            var view = base.CreateGridViewCore();
            // The folder column exists only for types implementing IHierarchyNode; it is read-only
            // and its cells are filled in the unbound-data handler.
            if (typeof(IHierarchyNode).IsAssignableFrom(ObjectType)) {
                var repositoryItem = new RepositoryItemPictureEdit { NullText = " " };
                var column = new GridColumn {
                    Caption = "Folder",
                    ColumnEdit = repositoryItem,
                    FieldName = "Folder",
                    Name = "columnFolder"
                };
                column.OptionsColumn.AllowEdit = false;
                column.UnboundType = UnboundColumnType.Object;
                column.Visible = true;
                column.Width = _imageFolder.Width;
                view.Columns.Add(column);
                column.VisibleIndex = 0;
            }
            if (typeof(ITreeNodeImageProvider).IsAssignableFrom(ObjectType))
            {
                var repositoryItem = new RepositoryItemPictureEdit();
                var column = new GridColumn
                {
                    Caption = "Image",
                    ColumnEdit = repositoryItem,
                    FieldName = "Image",
                    Name = "columnImage"
                };
                column.OptionsColumn.AllowEdit = false;
                column.UnboundType = UnboundColumnType.Object;
                column.Visible = true;
                column.Width = _imageFolder.Width;
                view.Columns.Add(column);
                column.VisibleIndex = 0;
            }
            // Both handlers are attached for every object type; the unbound handler only acts on
            // the Folder and Image field names.
            view.CustomUnboundColumnData += gridView_CustomUnboundColumnData;
            view.Click += gridView_Click;
            return view;
        }
        private void gridView_Click(object sender, EventArgs e) {
            var eventArgs = e as DXMouseEventArgs;
            var view = sender as XafGridView;
            if (eventArgs == null || view == null) return;
            var hit = view.CalcHitInfo(eventArgs.X, eventArgs.Y);
            // Only a click on a data cell of the folder column descends: the clicked row becomes
            // the current node, which narrows the grid to its children.
            if (hit.InRowCell && hit.Column != null && hit.Column.FieldName == "Folder") {
                var obj = view.GetRow(hit.RowHandle);
                CurrentNode = obj;
                UpdateCriteria();
            }
        }
        private void gridView_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e) {
            // The folder image appears only for rows that have children in the current hierarchy,
            // so leaf rows show the blank NullText.
            if (e.Column.FieldName == "Folder" && e.IsGetData && HierarchyNodePersistentHelper.GetHasChildren((IHierarchyNode)e.Row, _currentHierarchyName)) {
                e.Value = _imageFolder;
            }
            if (e.Column.FieldName == "Image" && e.IsGetData) {
                var imageName = "";
                e.Value = ((ITreeNodeImageProvider)e.Row).GetImage(out imageName);
            }
        }
        public override void Setup(CollectionSourceBase collectionSource, XafApplication application) {
            base.Setup(collectionSource, application);
            CollectionSource = collectionSource;
            ObjectSpace = collectionSource.ObjectSpace;
            // Applying the criterion here makes the first load show only top-level objects,
            // because CurrentNode starts as null.
            UpdateCriteria();
        }
        private void UpdateCriteria() {
            CollectionSource.BeginUpdateCriteria();
            // Example: with parent member Parent whose type's key member is Oid, a null node gives
            // "[Parent] is null", and a node gives "[Parent].[Oid]=?" with that node's key as the
            // parameter.
            CollectionSource.Criteria["RootObject"] = CurrentNode == null
                ? CriteriaOperator.Parse(String.Format("[{0}] is null", ParentMember.Name))
                : CriteriaOperator.Parse(String.Format("[{0}].[{1}]=?", ParentMember.Name,
                                                       ParentMember.MemberTypeInfo.KeyMember.Name),
                                         ObjectSpace.GetKeyValue(CurrentNode));
            CollectionSource.EndUpdateCriteria();
        }
        /// <summary>
        /// Resolves the parent member for the current hierarchy name; when the name is null and
        /// nothing is found, the model's CurrentHierarchy is tried, and if that also fails an
        /// InvalidOperationException is thrown.
        /// </summary>
        public virtual IMemberInfo ParentMember {
            get {
                var member = ObjectType.GetParentMember(CurrentHierarchyName);
                if (Equals(CurrentHierarchyName, null) && member == null) {
                    member = ObjectType.GetParentMember(((IModelMultipleHierarchy)Model).CurrentHierarchy);
                }
                if (member == null)
                    throw new InvalidOperationException("Не могу определить ссылку на вышестоящий объект.");
                return member;
            }
        }
        public void ResetCurrentNode() {
            CollectionSource.BeginUpdateCriteria();
            CurrentNode = null;
            UpdateCriteria();
            CollectionSource.EndUpdateCriteria();
        }
        public object CurrentNode {
            get { return _currentObject; }
            set {
                // CurrentNodeChanging is raised before the equality check, so it fires even when
                // the same node is assigned again; only a real change reapplies the criterion,
                // saves the model and raises CurrentNodeChanged.
                OnCurrentNodeChanging(EventArgs.Empty);
                if (_currentObject == value) return;
                _currentObject = value;
                UpdateCriteria();
                SaveModel();
                OnCurrentNodeChanged(EventArgs.Empty);
            }
        }
        // INodeListEditor<object> impl.
        public event EventHandler CurrentNodeChanging;
        protected virtual void OnCurrentNodeChanging(EventArgs args) {
            if (CurrentNodeChanging != null) {
                CurrentNodeChanging(this, args);
            }
        }
        public event EventHandler CurrentNodeChanged;
        protected virtual void OnCurrentNodeChanged(EventArgs args) {
            if (CurrentNodeChanged != null) {
                CurrentNodeChanged(this, args);
            }
        }
        public object RootValue {
            get { return _rootValue; }
            set {
                if (_rootValue == value) return;
                _rootValue = value;
                // A new root also becomes the current node, so the grid moves to that root's
                // children.
                CurrentNode = _rootValue;
            }
        }
        private object _rootValue;
        public string CurrentHierarchyName {
            get { return _currentHierarchyName; }
            set {
                if (_currentHierarchyName == value) return;
                _currentHierarchyName = value;
                // Changing the hierarchy sends the grid back to that hierarchy's top level before
                // listeners are told, because the parent member used in the criterion depends on
                // the hierarchy name.
                ResetCurrentNode();
                OnCurrentHierarchyNameChanged(EventArgs.Empty);
            }
        }
        private string _currentHierarchyName;
        // ICurrentHierarchyProvider impl.
        public event EventHandler CurrentHierarchyNameChanged;
        protected void OnCurrentHierarchyNameChanged(EventArgs args) {
            if (CurrentHierarchyNameChanged != null) {
                CurrentHierarchyNameChanged(this, args);
            }
        }
    }
}
