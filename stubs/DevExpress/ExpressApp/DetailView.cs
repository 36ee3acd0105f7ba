// Stand-in for the DevExpress framework, which is not available here.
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
