// Stand-in for the DevExpress framework, which is not available here.
using DevExpress.Xpo;

namespace DevExpress.ExpressApp.Xpo.Updating {
    // The version of one module as the store was last updated to (one record per module).
    public class ModuleInfo : XPObject {
        public ModuleInfo(Session session) : base(session) { }

        public string Name {
            get { return GetPropertyValue<string>("Name"); }
            set { SetPropertyValue("Name", value); }
        }
        public string Version {
            get { return GetPropertyValue<string>("Version"); }
            set { SetPropertyValue("Version", value); }
        }
    }
}
