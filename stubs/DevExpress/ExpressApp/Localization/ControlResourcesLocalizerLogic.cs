// Stand-in for the DevExpress framework, which is not available here.
namespace DevExpress.ExpressApp.Localization {
    // The resource manager of a localizer that names its resource through its parameters.
    public class ControlResourcesLocalizerLogic {
        private readonly IXafResourceManagerParametersProvider owner;
        private XafResourceManager manager;

        public ControlResourcesLocalizerLogic(IXafResourceManagerParametersProvider owner) {
            this.owner = owner;
        }
        public XafResourceManager Manager {
            get { return manager ?? (manager = new XafResourceManager(owner.XafResourceManagerParameters)); }
        }
        public void Setup(Model.IModelApplication applicationNode) {
            Manager.ReloadModelData();
        }
    }
}
