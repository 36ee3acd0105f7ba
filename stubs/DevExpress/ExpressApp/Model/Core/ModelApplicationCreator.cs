// Stand-in for the DevExpress framework, which is not available here.
namespace DevExpress.ExpressApp.Model.Core {
    // Made with each model (and layer); keeps what the model's nodes are made of.
    public class ModelApplicationCreator {
        private readonly ModelApplicationCreatorProperties properties;

        public ModelApplicationCreator(ModelApplicationCreatorProperties properties) {
            this.properties = properties;
        }
        // A new empty layer whose nodes answer the model's interfaces and extenders.
        public ModelApplicationBase CreateModelApplication() {
            return (ModelApplicationBase)new ModelApplicationBase(null, properties.InterfacesExtenders, null, true).Proxy;
        }
    }
}
