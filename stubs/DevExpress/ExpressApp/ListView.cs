// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections;
using System.Linq;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;

namespace DevExpress.ExpressApp {
    public class ListView : ObjectView {
        private object currentObject;
        private IList selectedObjects = new object[0];

        public ListView(IModelListView model, CollectionSourceBase collectionSource, XafApplication application, bool isRoot)
            : base(collectionSource.ObjectSpace, collectionSource.ObjectTypeInfo, model, isRoot) {
            CollectionSource = collectionSource;
            Type editorType = model != null ? model.EditorType : null;
            // Else the default list editor registered for the objects' type.
            if ((editorType == null || editorType.IsAbstract) && application != null && application.EditorDescriptors != null && ObjectTypeInfo != null) editorType = application.EditorDescriptors.FindListEditorType(ObjectTypeInfo.Type);
            if (editorType == null || !typeof(ListEditor).IsAssignableFrom(editorType)) editorType = typeof(PlainListEditor);
            Editor = (ListEditor)editorType.GetConstructor(new[] { typeof(IModelListView) }).Invoke(new object[] { model });
            Editor.Setup(collectionSource, application);
            // An editor whose IComplexListEditor.Setup is a method of its own (not the virtual one) gets it called too.
            IComplexListEditor complex = Editor as IComplexListEditor;
            if (complex != null && Editor.GetType().GetInterfaceMap(typeof(IComplexListEditor)).TargetMethods[0].GetBaseDefinition().DeclaringType != typeof(ListEditor)) complex.Setup(collectionSource, application);
            if (model != null && model.TopReturnedObjects > 0) collectionSource.TopReturnedObjects = model.TopReturnedObjects;
            Editor.SelectionChanged += delegate { SetSelectedObjects(Editor.GetSelectedObjects()); };
            Editor.FocusedObjectChanged += delegate { CurrentObject = Editor.FocusedObject; };
            Editor.ProcessSelectedItem += delegate { if (ProcessSelectedItem != null) ProcessSelectedItem(this, EventArgs.Empty); };
            collectionSource.CollectionChanged += CollectionSource_CollectionChanged;
        }
        // Raised when the editor asks to open its selected item.
        public event EventHandler ProcessSelectedItem;
        // The editor's control shows the collection source's objects, again whenever they change; the selection is
        // told again then, since its objects may have been read again with other values (e.g. saved in a window, Refresh).
        protected override object CreateControlsCore() {
            Editor.DataSource = CollectionSource.Collection;
            return Editor.CreateControls() ?? base.CreateControlsCore();
        }
        private void CollectionSource_CollectionChanged(object sender, EventArgs e) {
            if (IsControlCreated && !CollectionSource.IsDisposed) Editor.DataSource = CollectionSource.Collection;
            if (IsControlCreated && !CollectionSource.IsDisposed) OnSelectionChanged();
        }

        // The editor writes its settings (e.g. its layout) into the model.
        protected override void SaveModelCore() {
            if (IsControlCreated) Editor.SaveModel();
        }
        public override void BreakLinksToControls() {
            Editor.BreakLinksToControls();
            base.BreakLinksToControls();
        }
        public CollectionSourceBase CollectionSource { get; private set; }
        // The detail view its objects open in.
        public string DetailViewId {
            get { return Model != null && Model.DetailView != null ? Model.DetailView.Id : null; }
        }
        public ListEditor Editor { get; private set; }
        public new IModelListView Model {
            get { return (IModelListView)base.Model; }
        }
        public override ITypeInfo ObjectTypeInfo {
            get { return CollectionSource.ObjectTypeInfo ?? base.ObjectTypeInfo; }
        }
        public override object CurrentObject {
            get { return currentObject; }
            set {
                if (currentObject == value) return;
                currentObject = value;
                // One set from outside the editor's selection (e.g. a pick list's, to the lookup's value) is focused there too.
                if (value != null && !selectedObjects.Contains(value)) Editor.FocusedObject = value;
                OnCurrentObjectChanged();
            }
        }
        public override IList SelectedObjects {
            get { return selectedObjects; }
        }
        // Selects the given objects; the first becomes the current object.
        public void SetSelectedObjects(IList objects) {
            selectedObjects = objects != null ? objects.Cast<object>().ToArray() : new object[0];
            OnSelectionChanged();
            CurrentObject = selectedObjects.Count > 0 ? selectedObjects[0] : null;
        }
        public override void Refresh() {
            CollectionSource.Reload();
        }
        protected override void Dispose(bool disposing) {
            CollectionSource.CollectionChanged -= CollectionSource_CollectionChanged;
            Editor.Dispose();
            CollectionSource.Dispose();

            base.Dispose(disposing);
        }
    }
}
