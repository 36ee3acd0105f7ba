// Stand-in for the DevExpress framework, which is not available here.
using DevExpress.Xpo.DB;

namespace DevExpress.ExpressApp.Xpo {
    // Gives the store an object space provider keeps its objects in.
    public interface IXpoDataStoreProvider {
        IDataStore CreateWorkingStore();
    }
}
