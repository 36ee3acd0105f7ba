// Stand-in for the DevExpress framework, which is not available here.
namespace DevExpress.ExpressApp.Model {
    [KeyProperty("AssemblyName")]
    public interface IModelAssemblyResourceImageSource : IModelImageSource {
        string AssemblyName { get; set; }
    }
}
