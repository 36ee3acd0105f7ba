// Stand-in for the DevExpress framework, which is not available here.
using System.Collections;

namespace DevExpress.ExpressApp.Editors {
    // A list editor that gives its objects in the order its control shows them.
    public interface IControlOrderProvider {
        int GetIndexByObject(object obj);
        object GetObjectByIndex(int index);
        IList GetOrderedObjects();
    }
}
