// Stand-in for the DevExpress framework, which is not available here.
using DevExpress.Xpo.DB;
using DevExpress.Xpo.Helpers;
using DevExpress.Xpo.Metadata;

namespace DevExpress.Xpo {
    public class SimpleDataLayer : BaseDataLayer {
        public SimpleDataLayer(IDataStore provider) : this(new ReflectionDictionary(), provider) { }
        public SimpleDataLayer(XPDictionary dictionary, IDataStore provider) : base(dictionary, provider) { }
    }
}
