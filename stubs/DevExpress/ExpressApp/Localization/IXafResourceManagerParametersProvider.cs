// Stand-in for the DevExpress framework, which is not available here.
namespace DevExpress.ExpressApp.Localization {
    public interface IXafResourceManagerParametersProvider {
        IXafResourceManagerParameters XafResourceManagerParameters { get; }
    }
}
