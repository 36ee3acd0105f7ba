// Stand-in for the DevExpress framework, which is not available here.
using System;

namespace DevExpress.ExpressApp.Model.Core {
    // What a model's node interfaces are made of: the application node interface and the extenders.
    public class ModelApplicationCreatorProperties {
        public ModelApplicationCreatorProperties(Type modelApplicationNodeBaseInterface, ModelInterfaceExtenders interfacesExtenders) {
            ModelApplicationNodeBaseInterface = modelApplicationNodeBaseInterface;
            InterfacesExtenders = interfacesExtenders;
        }
        public Type ModelApplicationNodeBaseInterface { get; private set; }
        public ModelInterfaceExtenders InterfacesExtenders { get; private set; }
    }
}
