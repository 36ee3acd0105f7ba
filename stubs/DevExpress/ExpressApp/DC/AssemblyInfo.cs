// Stand-in for the DevExpress framework, which is not available here.
using System.Reflection;

namespace DevExpress.ExpressApp.DC {
    public class AssemblyInfo : IAssemblyInfo {
        public AssemblyInfo(Assembly assembly) {
            Assembly = assembly;
        }
        public Assembly Assembly { get; private set; }
        public string FullName {
            get { return Assembly.FullName; }
        }
        public string FileName {
            get { return Assembly.IsDynamic ? string.Empty : Assembly.Location; }
        }
    }
}
