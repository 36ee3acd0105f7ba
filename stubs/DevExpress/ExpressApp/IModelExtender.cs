// Stand-in for the DevExpress framework, which is not available here.
using DevExpress.ExpressApp.Model;

namespace DevExpress.ExpressApp {
    public interface IModelExtender {
        void ExtendModelInterfaces(ModelInterfaceExtenders extenders);
    }
}
