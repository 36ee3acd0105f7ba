// Stand-in for the DevExpress framework, which is not available here.
using System.Collections;

namespace DevExpress.ExpressApp {
    public interface ISelectionContext {
        object CurrentObject { get; }
        IList SelectedObjects { get; }
    }
}
