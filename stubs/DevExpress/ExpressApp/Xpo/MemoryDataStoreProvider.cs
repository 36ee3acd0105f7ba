// Stand-in for the DevExpress framework, which is not available here.
using System.Data;
using DevExpress.Xpo.DB;

namespace DevExpress.ExpressApp.Xpo {
    // Objects kept in a DataSet (see DataSetDataStore).
    public class MemoryDataStoreProvider : IXpoDataStoreProvider {
        readonly DataSet data;

        public MemoryDataStoreProvider(DataSet data) {
            this.data = data ?? new DataSet();
        }
        public IDataStore CreateWorkingStore() {
            return new DataSetDataStore(data, AutoCreateOption.DatabaseAndSchema);
        }
    }
}
