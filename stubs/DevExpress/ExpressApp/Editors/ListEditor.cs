// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections;
using DevExpress.ExpressApp.Model;


namespace DevExpress.ExpressApp.Editors {
    // Shows a list view's objects; a list view makes one of its model's EditorType.
    public abstract class ListEditor {
        protected ListEditor(IModelListView model) {
            Model = model;
        }
        public IModelListView Model { get; private set; }
        public virtual bool AllowEdit { get; set; }
        // How the editor lets the user select objects.
        public virtual SelectionType SelectionType {
            get { return SelectionType.Full; }
        }
        // The row context menu; null for an editor that has none.
        public virtual DevExpress.ExpressApp.Templates.IContextMenuTemplate ContextMenuTemplate {
            get { return null; }
        }
        // The members the editor reads from its objects.
        public virtual string[] RequiredProperties {
            get { return new string[0]; }
        }
        // The platform's editor redraws its control here.
        public virtual void Refresh() {
        }

        private object dataSource;
        public event EventHandler SelectionChanged;
        public event EventHandler FocusedObjectChanged;
        public event EventHandler ProcessSelectedItem;
        // Asks how an item of the control (a cell of a row's object) looks.
        public event EventHandler<CustomizeAppearanceEventArgs> CustomizeAppearance;
        protected void OnCustomizeAppearance(CustomizeAppearanceEventArgs e) {
            if (CustomizeAppearance != null) CustomizeAppearance(this, e);
        }
        public CollectionSourceBase CollectionSource { get; private set; }
        public XafApplication Application { get; private set; }
        public object Control { get; private set; }
        // The objects shown; setting them hands them to the control.
        public object DataSource {
            get { return dataSource; }
            set {
                dataSource = value;
                AssignDataSourceToControl(value);
            }
        }
        public virtual object FocusedObject { get; set; }
        public IObjectSpace ObjectSpace {
            get { return CollectionSource != null ? CollectionSource.ObjectSpace : null; }
        }
        public DevExpress.ExpressApp.DC.ITypeInfo ObjectTypeInfo {
            get { return CollectionSource != null ? CollectionSource.ObjectTypeInfo : null; }
        }
        public Type ObjectType {
            get { return ObjectTypeInfo != null ? ObjectTypeInfo.Type : null; }
        }
        // The editor's model synchronizers apply the model to it and write its state back (SaveModel).
        protected virtual System.Collections.Generic.List<IModelSynchronizable> CreateModelSynchronizers() {
            return new System.Collections.Generic.List<IModelSynchronizable>();
        }
        public void ApplyModel() {
            foreach (IModelSynchronizable synchronizer in CreateModelSynchronizers()) synchronizer.ApplyModel();
        }
        public void SaveModel() {
            foreach (IModelSynchronizable synchronizer in CreateModelSynchronizers()) synchronizer.SynchronizeModel();
        }
        public virtual void Setup(CollectionSourceBase collectionSource, XafApplication application) {
            CollectionSource = collectionSource;
            Application = application;
        }
        public object CreateControls() {
            if (Control == null) {
                Control = CreateControlsCore();
                AssignDataSourceToControl(dataSource);
                OnControlsCreated();
            }
            return Control;
        }
        // The next CreateControls makes a new control.
        public virtual void BreakLinksToControls() {
            Control = null;
        }
        public event EventHandler ControlsCreated;
        protected virtual void OnControlsCreated() {
            if (ControlsCreated != null) ControlsCreated(this, EventArgs.Empty);
        }
        protected virtual object CreateControlsCore() {
            return null;
        }
        protected virtual void AssignDataSourceToControl(object dataSource) {
        }
        public virtual IList GetSelectedObjects() {
            return FocusedObject != null ? new[] { FocusedObject } : new object[0];
        }
        protected virtual void OnSelectionChanged() {
            if (SelectionChanged != null) SelectionChanged(this, EventArgs.Empty);
        }
        protected virtual void OnFocusedObjectChanged() {
            if (FocusedObjectChanged != null) FocusedObjectChanged(this, EventArgs.Empty);
        }
        // The user asked to open the focused object (double click, Enter).
        protected virtual void OnProcessSelectedItem() {
            if (ProcessSelectedItem != null) ProcessSelectedItem(this, EventArgs.Empty);
        }
        public virtual void Dispose() {
            Control = null;
        }
    }
}
