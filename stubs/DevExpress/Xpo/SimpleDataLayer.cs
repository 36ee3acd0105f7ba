// Stand-in for the DevExpress framework, which is not available here.
using DevExpress.Xpo.DB;
using DevExpress.Xpo.Metadata;

namespace DevExpress.Xpo {
    public class SimpleDataLayer : IDataLayer {
        public SimpleDataLayer(IDataStore provider) : this(new ReflectionDictionary(), provider) { }
        public SimpleDataLayer(XPDictionary dictionary, IDataStore provider) {
            Dictionary = dictionary;
            DataStore = provider;
        }
        public XPDictionary Dictionary { get; private set; }
        public IDataStore DataStore { get; private set; }
        public ModificationResult ModifyData(params ModificationStatement[] dmlStatements) {
            return DataStore.ModifyData(dmlStatements);
        }
        public void Dispose() { }
    }
}
