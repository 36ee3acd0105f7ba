// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;

namespace DevExpress.ExpressApp {
    public class DetailView : CompositeView {
        private object currentObject;
        private ViewEditMode viewEditMode;

        public DetailView(IModelDetailView model, IObjectSpace objectSpace, object obj, XafApplication application, bool isRoot)
            : base(objectSpace, obj != null ? XafTypesInfo.Instance.FindTypeInfo(obj.GetType()) : null, model, isRoot) {
            currentObject = obj;
            if (application != null) LayoutManager = application.CreateLayoutManager(false);
            if (model == null || ObjectTypeInfo == null) return;

            // A property editor per model item; a collection that has a list view gets a nested list unless the item
            // names another editor (one of elements the model has no class for, e.g. bytes, is a plain value).
            // A static text item shows its model's text.
            foreach (IModelViewItem viewItem in model.Items) {
                if (viewItem is IModelStaticText) AddItem(new StaticText(ObjectTypeInfo.Type, (IModelStaticText)viewItem));
                IModelPropertyEditor item = viewItem as IModelPropertyEditor;
                if (item == null) continue;
                IMemberInfo member = ObjectTypeInfo.FindMember(item.PropertyName);
                bool isList = member != null && member.IsList && item.View != null && (item.PropertyEditorType == null || item.PropertyEditorType.IsAbstract || typeof(ListPropertyEditor).IsAssignableFrom(item.PropertyEditorType));
                PropertyEditor editor = isList ? new ListPropertyEditor(ObjectTypeInfo.Type, item) : CreatePropertyEditor(application, item, member);

                if (isList) ((ListPropertyEditor)editor).Setup(objectSpace, application);
                AddItem(editor);
            }
            foreach (IModelActionContainerViewItem item in model.Items.OfType<IModelActionContainerViewItem>()) {
                AddItem(application != null ? application.CreateActionContainerViewItem(item, ObjectTypeInfo.Type) : new ActionContainerViewItem(item, ObjectTypeInfo.Type));
            }
            if (objectSpace != null) objectSpace.ObjectChanged += ObjectSpace_ObjectChanged;
            if (objectSpace != null) objectSpace.ObjectReloaded += ObjectSpace_ObjectReloaded;
            if (obj is INotifyPropertyChanged) ((INotifyPropertyChanged)obj).PropertyChanged += CurrentObject_PropertyChanged;
        }
        // The current object was read again (Refresh, ReloadObject): the editors show the values read.
        private void ObjectSpace_ObjectReloaded(object sender, ObjectManipulatingEventArgs e) {
            if (e.Object == currentObject && IsControlCreated) Refresh();
        }
        // A member of the current object changed by code (not by its editor): its editors show the new value.
        private void ObjectSpace_ObjectChanged(object sender, ObjectChangedEventArgs e) {
            RefreshEditors(e.Object, e.PropertyName);
        }
        // So does a change the current object tells of itself (a non-persistent object's PropertyChanged).
        private void CurrentObject_PropertyChanged(object sender, PropertyChangedEventArgs e) {
            RefreshEditors(sender, e.PropertyName);
        }
        private void RefreshEditors(object obj, string propertyName) {
            if (obj != currentObject || propertyName == null || !IsControlCreated) return;
            foreach (PropertyEditor editor in GetItems<PropertyEditor>().Where(p => p.PropertyName == propertyName && !p.IsWritingValue).ToList()) {
                if (editorsToRefresh != null) editorsToRefresh.Add(editor);
                else editor.Refresh();
            }
        }
        // While a page applies the values a postback carries, editors are read again only once all are applied:
        // an editor read before its own posted value is applied would lose what the user typed.
        [ThreadStatic]
        private static List<PropertyEditor> editorsToRefresh;
        internal static void BeginApplyingPostedValues() {
            editorsToRefresh = new List<PropertyEditor>();
        }
        internal static void EndApplyingPostedValues() {
            List<PropertyEditor> editors = editorsToRefresh;
            editorsToRefresh = null;
            if (editors == null) return;
            foreach (PropertyEditor editor in editors.Distinct().Where(p => p.View != null && !p.View.IsDisposed && p.View.IsControlCreated)) editor.Refresh();
        }
        protected override void Dispose(bool disposing) {
            if (ObjectSpace != null) ObjectSpace.ObjectChanged -= ObjectSpace_ObjectChanged;
            if (ObjectSpace != null) ObjectSpace.ObjectReloaded -= ObjectSpace_ObjectReloaded;
            if (currentObject is INotifyPropertyChanged) ((INotifyPropertyChanged)currentObject).PropertyChanged -= CurrentObject_PropertyChanged;
            base.Dispose(disposing);
        }
        // The item's own editor type, else the default one the modules registered for the member's
        // type (a business object reference takes the lookup editor), else a plain PropertyEditor.
        private PropertyEditor CreatePropertyEditor(XafApplication application, IModelPropertyEditor item, IMemberInfo member) {
            Type editorType = item.PropertyEditorType;
            string alias = member == null ? null : member.FindAttribute<DevExpress.Persistent.Base.EditorAliasAttribute>() != null ? member.FindAttribute<DevExpress.Persistent.Base.EditorAliasAttribute>().Alias
                : member.FindAttribute<CriteriaOptionsAttribute>() != null ? "CriteriaPropertyEditor" : null;
            if ((editorType == null || editorType.IsAbstract) && alias != null && application != null && application.EditorDescriptors != null) editorType = application.EditorDescriptors.FindPropertyEditorType(alias, member.MemberType);
            if ((editorType == null || editorType.IsAbstract) && member != null && application != null && application.EditorDescriptors != null) {
                ITypeInfo memberTypeInfo = XafTypesInfo.Instance.FindTypeInfo(member.MemberType);
                bool isLookup = memberTypeInfo != null && (memberTypeInfo.IsPersistent || memberTypeInfo.IsDomainComponent);
                editorType = application.EditorDescriptors.FindPropertyEditorType(member.MemberType, isLookup);
            }
            // A list editor needs a list view; a collection without one (see above) is a plain value.
            if (editorType != null && member != null && member.IsList && typeof(ListPropertyEditor).IsAssignableFrom(editorType)) editorType = null;
            if (editorType == null || editorType.IsAbstract || !typeof(PropertyEditor).IsAssignableFrom(editorType)) return new PropertyEditor(ObjectTypeInfo.Type, item);
            // By the (Type, model) constructor: Activator's binder does not match the model node's proxy.
            System.Reflection.ConstructorInfo constructor = editorType.GetConstructors().FirstOrDefault(c => c.GetParameters().Length == 2
                && c.GetParameters()[0].ParameterType == typeof(Type) && c.GetParameters()[1].ParameterType.IsAssignableFrom(typeof(IModelPropertyEditor)));
            PropertyEditor editor = constructor != null ? (PropertyEditor)constructor.Invoke(new object[] { ObjectTypeInfo.Type, item }) : (PropertyEditor)Activator.CreateInstance(editorType, ObjectTypeInfo.Type, item);
            IComplexViewItem complex = editor as IComplexViewItem;
            if (complex != null) complex.Setup(ObjectSpace, application);
            return editor;
        }
        public new IModelDetailView Model {

            get { return (IModelDetailView)base.Model; }
        }
        public event EventHandler ViewEditModeChanged;
        public ViewEditMode ViewEditMode {
            get { return viewEditMode; }
            set {
                bool changed = viewEditMode != value;
                viewEditMode = value;
                AllowEdit["ViewEditMode"] = value == ViewEditMode.Edit;
                // Items that show views of their own (nested detail views) take the mode too.
                foreach (ISupportViewEditMode item in Items.OfType<ISupportViewEditMode>()) item.ViewEditMode = value;
                if (changed && ViewEditModeChanged != null) ViewEditModeChanged(this, EventArgs.Empty);
            }
        }
        public override object CurrentObject {
            get { return currentObject; }
            set {
                if (currentObject == value) return;
                if (currentObject is INotifyPropertyChanged) ((INotifyPropertyChanged)currentObject).PropertyChanged -= CurrentObject_PropertyChanged;
                currentObject = value;
                if (value is INotifyPropertyChanged) ((INotifyPropertyChanged)value).PropertyChanged += CurrentObject_PropertyChanged;
                foreach (ViewItem item in Items) item.CurrentObject = value;
                OnCurrentObjectChanged();
            }
        }
        public override void Refresh() {
            foreach (PropertyEditor editor in GetItems<PropertyEditor>()) editor.Refresh();
        }
    }
}
