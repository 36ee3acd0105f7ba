// Stand-in for the DevExpress framework, which is not available here.
using System.ComponentModel;
using System.Resources;
using DevExpress.ExpressApp.Localization;
using DevExpress.ExpressApp.Model;

namespace DevExpress.ExpressApp.Win.Templates {
    // The localizable texts of the template T: the strings of T's resources.
    public class FrameTemplateLocalizer<T> : IXafResourceLocalizer {
        private ComponentResourceManager manager;

        public ResourceManager Manager {
            get { return manager ?? (manager = new ComponentResourceManager(typeof(T))); }
        }
        public void Setup(IModelApplication applicationNode) {
        }
        public void Activate() {
        }
        public void Reset() {
            if (manager != null) manager.ReleaseAllResources();
        }
    }
}
