// Stand-in for the DevExpress framework, which is not available here.
using System.Reflection;

namespace DevExpress.ExpressApp.DC {
    public interface IAssemblyInfo {
        Assembly Assembly { get; }
        string FullName { get; }
        string FileName { get; }
    }
}
