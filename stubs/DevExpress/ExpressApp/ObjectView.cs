// Stand-in for the DevExpress framework, which is not available here.
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model;

namespace DevExpress.ExpressApp {
    public abstract class ObjectView : View {
        private ITypeInfo objectTypeInfo;

        protected ObjectView(IObjectSpace objectSpace, ITypeInfo objectTypeInfo, IModelObjectView model, bool isRoot)
            : base(objectSpace, model, isRoot) {
            this.objectTypeInfo = objectTypeInfo;
        }
        public new IModelObjectView Model {
            get { return (IModelObjectView)base.Model; }
        }
        public override ITypeInfo ObjectTypeInfo {
            get {
                if (objectTypeInfo == null && Model != null && Model.ModelClass != null) objectTypeInfo = Model.ModelClass.TypeInfo;
                return objectTypeInfo;
            }
        }
    }
}
