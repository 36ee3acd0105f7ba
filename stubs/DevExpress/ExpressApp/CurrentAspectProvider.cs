// Stand-in for the DevExpress framework, which is not available here.
namespace DevExpress.ExpressApp {
    // A fixed language (aspect).
    public class CurrentAspectProvider : ICurrentAspectProvider {
        public CurrentAspectProvider(string currentAspect) {
            CurrentAspect = currentAspect;
        }
        public string CurrentAspect { get; set; }
    }
}
