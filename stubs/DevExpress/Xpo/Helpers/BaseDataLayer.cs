// Stand-in for the DevExpress framework, which is not available here.
using DevExpress.Xpo.DB;
using DevExpress.Xpo.Metadata;

namespace DevExpress.Xpo.Helpers {
    public abstract class BaseDataLayer : IDataLayer {
        protected BaseDataLayer(XPDictionary dictionary, IDataStore provider) {
            Dictionary = dictionary;
            ConnectionProvider = provider;
        }
        public XPDictionary Dictionary { get; private set; }
        public IDataStore ConnectionProvider { get; private set; }
        IDataStore IDataLayer.DataStore {
            get { return ConnectionProvider; }
        }
        // The stand-in's stores are files or memory, with no database connection.
        public System.Data.IDbConnection Connection {
            get { return null; }
        }
        public ModificationResult ModifyData(params ModificationStatement[] dmlStatements) {
            return ConnectionProvider.ModifyData(dmlStatements);
        }
        public virtual void Dispose() { }
    }
}
