// Stand-in for the DevExpress framework, which is not available here.
using System.ComponentModel;

namespace DevExpress.ExpressApp {
    public interface ISupportInitializeExt : ISupportInitialize {
        bool IsInitializing { get; }
    }
}
