// Stand-in for the DevExpress framework, which is not available here.
using System;

namespace DevExpress.ExpressApp {
    // Marks an assembly as a module assembly of the framework's version given.
    [AttributeUsage(AttributeTargets.Assembly)]
    public sealed class XafAssemblyAttribute : Attribute {
        public XafAssemblyAttribute(string version) {
            Version = version;
        }
        public string Version { get; private set; }
    }
}
