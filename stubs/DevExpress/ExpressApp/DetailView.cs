// Stand-in for the DevExpress framework, which is not available here.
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
            if (model == null || ObjectTypeInfo == null) return;
            // A property editor per model item; a collection gets a nested list.
            foreach (IModelPropertyEditor item in model.Items.OfType<IModelPropertyEditor>()) {
                IMemberInfo member = ObjectTypeInfo.FindMember(item.PropertyName);
                bool isList = member != null && member.IsList;
                PropertyEditor editor = isList ? new ListPropertyEditor(ObjectTypeInfo.Type, item) : new PropertyEditor(ObjectTypeInfo.Type, item);
                if (isList) ((ListPropertyEditor)editor).Setup(objectSpace, application);
                AddItem(editor);
            }
        }
        public new IModelDetailView Model {
            get { return (IModelDetailView)base.Model; }
        }
        public ViewEditMode ViewEditMode {
            get { return viewEditMode; }
            set {
                viewEditMode = value;
                AllowEdit["ViewEditMode"] = value == ViewEditMode.Edit;
            }
        }
        public override object CurrentObject {
            get { return currentObject; }
            set {
                if (currentObject == value) return;
                currentObject = value;
                foreach (ViewItem item in Items) item.CurrentObject = value;
                OnCurrentObjectChanged();
            }
        }
        public override void Refresh() {
            foreach (PropertyEditor editor in GetItems<PropertyEditor>()) editor.Refresh();
        }
    }
}
