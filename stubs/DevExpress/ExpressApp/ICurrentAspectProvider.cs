// Stand-in for the DevExpress framework, which is not available here.
namespace DevExpress.ExpressApp {
    // Tells a model which language (aspect) its localizable values are read in.
    public interface ICurrentAspectProvider {
        string CurrentAspect { get; }
    }
}
