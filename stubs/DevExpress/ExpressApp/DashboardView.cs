// Stand-in for the DevExpress framework, which is not available here.
using DevExpress.ExpressApp.Model;

namespace DevExpress.ExpressApp {
    public class DashboardView : CompositeView {
        public DashboardView(IObjectSpace objectSpace, IModelObjectView model, bool isRoot)
            : base(objectSpace, null, model, isRoot) {
        }
        public override object CurrentObject {
            get { return null; }
            set { }
        }
    }
}
