// Stand-in for the DevExpress framework, which is not available here.
using System.Resources;

namespace DevExpress.ExpressApp.Localization {
    // Reads the strings of the embedded resource its parameters name.
    public class XafResourceManager : ResourceManager {
        public XafResourceManager(IXafResourceManagerParameters parameters)
            : base(parameters.BaseName, parameters.Assembly) {
            Parameters = parameters;
        }
        public IXafResourceManagerParameters Parameters { get; private set; }
        public void ReloadModelData() {
            ReleaseAllResources();
        }
    }
}
