/*
 * Abstract grid list editor that lists the children of one node of a hierarchy. The collection
 * source criterion named "RootObject" filters rows by the parent member of the current hierarchy.
 * Assigning CurrentNode raises Changing, rebuilds that criterion, saves the model and raises
 * Changed. RootValue and CurrentHierarchyName changes go through CurrentNode. Key-string helpers
 * convert nodes to and from strings for model persistence. On grid Init an image column is added
 * for types that provide node images, and it is removed again when links to controls are broken.
 * After the object space reloads, the held node objects are fetched anew.
 */
using System;
using System.Collections.Generic;
using DevExpress.ExpressApp.Web.Editors.ASPx;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.DC;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.Base.General;
using System.Web.UI.WebControls;
using DevExpress.Web.ASPxGridView;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using Fentania.Base;
using Fentania.Editors.Web.Model;

namespace Fentania.Editors.Web {
    public abstract class ASPxExplorerListEditorBase : ASPxGridListEditor, ICurrentNodeProvider<object>, INodeListEditor, INodeListEditor<object>, ICurrentHierarchyProvider {
        private object _currentObject;
        private object _rootValue;

        private GridViewDataTreeNodeImageColumn _imageColumn;

        protected ASPxExplorerListEditorBase(IModelListView info)
            : base(info) {
        }

        #region Extended objects serialization
        protected internal string GetKeyObjectAsString(object node) {
            return node != null ? ObjectSpace.GetKeyValueAsString(node) : null;
        }
        /// <summary>
        /// Blank ids give null. Lookup or deserialization failures are logged and also give null,
        /// so a stale saved id leaves navigation at the top level.
        /// </summary>
        protected internal object GetObjectKeyAsString(string id) {
            if(string.IsNullOrWhiteSpace(id)) {
                return null;
            }
            try {
                return ObjectSpace.GetObjectByKey(ObjectType, ObjectTypeInfo.KeyMember.DeserializeValue(id));
            }
            catch(Exception e) {
                Tracing.Tracer.LogText("Can't get object '{0}' by id '{1}'. Exception: {2}", new object[] { ObjectType, id, e.ToString() });
                return null;
            }
        }
        internal void SetCurrentNodeByKeyAsString(string id) {
            CurrentNode = GetObjectKeyAsString(id);
        }
        #endregion

        /// <summary>
        /// When no parent member is found for the current hierarchy, UpdateCriteria leaves the
        /// "RootObject" criterion untouched.
        /// </summary>
        public virtual IMemberInfo ParentMember {
            get {
                return ObjectType.GetParentMember(CurrentHierarchyName);
            }
        }

        /// <summary>
        /// If CurrentNode is already null, the setter returns early. The explicit UpdateCriteria
        /// still rebuilds the criterion, which matters when the hierarchy name has just changed,
        /// and Begin/End groups both updates into one.
        /// </summary>
        public void ResetCurrentNode() {
            CollectionSource.BeginUpdateCriteria();
            CurrentNode = null;
            UpdateCriteria();
            CollectionSource.EndUpdateCriteria();
        }

        public object CurrentNode {
            get {
                return _currentObject;
            }
            set {
                // Changing is raised before the reference-equality check, so assigning the same
                // node raises Changing but not Changed. The criterion and the model are updated
                // before Changed is raised.
                OnCurrentNodeChanging(EventArgs.Empty);
                if(_currentObject == value) {
                    return;
                }
                _currentObject = value;

                UpdateCriteria();
                this.SaveModel();
                OnCurrentNodeChanged(EventArgs.Empty);
            }
        }

        public event EventHandler CurrentNodeChanged;
        protected virtual void OnCurrentNodeChanged(EventArgs args) {
            if(CurrentNodeChanged != null) {
                CurrentNodeChanged(this, args);
            }
        }

        public event EventHandler CurrentNodeChanging;
        protected virtual void OnCurrentNodeChanging(EventArgs args) {
            if(CurrentNodeChanging != null) {
                CurrentNodeChanging(this, args);
            }
        }

        protected override List<DevExpress.ExpressApp.Model.IModelSynchronizable> CreateModelSynchronizers() {
            List<IModelSynchronizable> synchronizers = base.CreateModelSynchronizers();
            // The cast throws if the list view model does not implement IModelExplorerListEditor.
            synchronizers.Add(new ASPxExplorerListEditorModelSynchronizer(this, (IModelExplorerListEditor)Model));
            return synchronizers;
        }

        public object RootValue {
            get {
                return _rootValue;
            }
            set {
                if(_rootValue == value) {
                    return;
                }
                _rootValue = value;
                // Setting a new root also navigates to it through the CurrentNode setter.
                CurrentNode = _rootValue;
            }
        }

        protected void UpdateCriteria() {
            CollectionSource.BeginUpdateCriteria();
            var member = ParentMember;

            // A null node lists the top level, for example "[Parent] is null". Otherwise the
            // filter is on the parent's key, for example "[Parent].[Oid]=?", with the node's key
            // value as the parameter. Only the "RootObject" entry is replaced; other criteria are
            // kept.
            if(member != null) {
                CollectionSource.Criteria["RootObject"] = CurrentNode == null ? CriteriaOperator.Parse(String.Format("[{0}] is null", member.Name))
                                                                    : CriteriaOperator.Parse(String.Format("[{0}].[{1}]=?", member.Name, member.MemberTypeInfo.KeyMember.Name), ObjectSpace.GetKeyValue(CurrentNode));
            }
            CollectionSource.EndUpdateCriteria();
        }

        /// <summary>
        /// The first filter is applied once the collection source exists. The Reloaded subscription
        /// is removed in Dispose.
        /// </summary>
        public override void Setup(DevExpress.ExpressApp.CollectionSourceBase collectionSource, DevExpress.ExpressApp.XafApplication application) {
            base.Setup(collectionSource, application);
            UpdateCriteria();
            ObjectSpace.Reloaded += new EventHandler(ObjectSpace_Reloaded);
        }

        /// <summary>
        /// The fields are set directly, so a reload swaps in the object space's current instances
        /// without refiltering, saving the model or raising events.
        /// </summary>
        private void ObjectSpace_Reloaded(object sender, EventArgs e) {
            if(_currentObject != null) {
                _currentObject = ObjectSpace.GetObject(_currentObject);
            }
            if(_rootValue != null) {
                _rootValue = ObjectSpace.GetObject(_rootValue);
            }
        }

        protected override ASPxGridView CreateGridControl() {
            ASPxGridView grid = base.CreateGridControl();
            // Column setup is deferred to the grid's Init, so it runs for each grid control
            // created.
            grid.Init += new EventHandler(grid_Init);
            return grid;
        }

        void grid_Init(object sender, EventArgs e) {
            SetupGrid();
        }

        /// <summary>
        /// The image column is added only when the object type implements ITreeNodeImageProvider;
        /// it goes at Index 0 and the first visible position.
        /// </summary>
        protected virtual void SetupGrid() {
            if(!typeof(ITreeNodeImageProvider).IsAssignableFrom(ObjectType)) {
                return;
            }
            GridViewDataTreeNodeImageColumn imageColumn = new GridViewDataTreeNodeImageColumn();
            imageColumn.DataItemTemplate = new ASPxTreeNodeImageDataItemTemplate();
            imageColumn.Caption = " ";
            imageColumn.Name = "TreeNodeImage";
            _imageColumn = imageColumn;
            _imageColumn.Settings.AllowAutoFilter = DevExpress.Utils.DefaultBoolean.False;
            _imageColumn.Settings.AllowAutoFilterTextInputTimer = DevExpress.Utils.DefaultBoolean.False;
            _imageColumn.Settings.AllowHeaderFilter = DevExpress.Utils.DefaultBoolean.False;
            _imageColumn.Settings.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            _imageColumn.Settings.AllowDragDrop = DevExpress.Utils.DefaultBoolean.False;
            _imageColumn.Settings.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            _imageColumn.Settings.ShowInFilterControl = DevExpress.Utils.DefaultBoolean.False;
            _imageColumn.EditFormSettings.Visible = DevExpress.Utils.DefaultBoolean.False;
            _imageColumn.Width = Unit.Pixel(32);
            _imageColumn.FixedStyle = GridViewColumnFixedStyle.Left;
            _imageColumn.Index = 0;
            Grid.Columns.Add(_imageColumn);
            _imageColumn.VisibleIndex = 0;
        }

        protected virtual void UnlinkGrid() {
            if(Grid == null) {
                return;
            }
            if(_imageColumn != null) {
                Grid.Columns.Remove(_imageColumn);
                _imageColumn = null;
            }
            Grid.Init -= new EventHandler(grid_Init);
        }

        public override void BreakLinksToControls() {
            UnlinkGrid();
            base.BreakLinksToControls();
        }

        public virtual bool IsNeedRestoreCurrentObject {
            get { return true; }
        }

        public override void Dispose() {
            if(ObjectSpace != null) {
                ObjectSpace.Reloaded -= new EventHandler(ObjectSpace_Reloaded);
            }
            base.Dispose();
        }
        public event EventHandler CurrentHierarchyNameChanged;
        protected void OnCurrentHierarchyNameChanged(EventArgs args) {
            if(CurrentHierarchyNameChanged != null) {
                CurrentHierarchyNameChanged(this, args);
            }
        }

        private string _currentHierarchyName;
        /// <summary>
        /// A new hierarchy name returns to the top level and rebuilds the criterion for the new
        /// parent member before the event is raised; setting the same name does nothing.
        /// </summary>
        public string CurrentHierarchyName {
            get { return _currentHierarchyName;}
            set {
                if(_currentHierarchyName == value) {
                    return;
                }
                _currentHierarchyName = value;
                ResetCurrentNode();
                OnCurrentHierarchyNameChanged(EventArgs.Empty);
            }
        }
    }
}
