// Stand-in for the DevExpress framework, which is not available here.
using System.Data;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;

namespace DevExpress.ExpressApp.Xpo {
    // Object spaces over units of work on one data layer; the connection string's Data Source names
    // the file the objects are kept in (see InMemoryDataStore).
    public class XPObjectSpaceProvider : IObjectSpaceProvider {
        IDataLayer dataLayer;
        string connectionString;

        public XPObjectSpaceProvider(string connectionString, IDbConnection connection) {
            this.connectionString = connectionString;
            Connection = connection;
        }
        public XPObjectSpaceProvider(IDataLayer dataLayer) {
            this.dataLayer = dataLayer;
        }
        public XPObjectSpaceProvider(IXpoDataStoreProvider dataStoreProvider)
            : this(new SimpleDataLayer(XpoTypesInfoHelper.GetXpoTypeInfoSource().XPDictionary, dataStoreProvider.CreateWorkingStore())) {
        }

        public IDbConnection Connection { get; private set; }
        public string ConnectionString {
            get { return connectionString; }
            set {
                connectionString = value;
                dataLayer = null;
            }
        }
        public IDataLayer DataLayer {
            get {
                return dataLayer ?? (dataLayer = XpoDefault.GetDataLayer(connectionString, XpoTypesInfoHelper.GetXpoTypeInfoSource().XPDictionary, AutoCreateOption.DatabaseAndSchema));
            }
        }
        public virtual IObjectSpace CreateObjectSpace() {
            return new XPObjectSpace(new UnitOfWork(DataLayer));
        }
        public virtual IObjectSpace CreateUpdatingObjectSpace(bool allowUpdateSchema) {
            return CreateObjectSpace();
        }
    }
}
