// Stand-in for the DevExpress framework, which is not available here.
using DevExpress.Xpo.Metadata;

namespace DevExpress.ExpressApp.Xpo {
    // The XPO class metadata the application's object spaces share.
    public class XpoTypeInfoSource {
        public XpoTypeInfoSource(XPDictionary dictionary) {
            XPDictionary = dictionary;
        }
        public XPDictionary XPDictionary { get; private set; }
    }
}
