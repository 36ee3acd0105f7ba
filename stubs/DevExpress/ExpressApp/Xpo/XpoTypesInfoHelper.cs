// Stand-in for the DevExpress framework, which is not available here.
using DevExpress.ExpressApp.DC.Xpo;
using DevExpress.Xpo;

namespace DevExpress.ExpressApp.Xpo {
    public static class XpoTypesInfoHelper {
        static XpoTypeInfoSource typeInfoSource;

        public static XpoTypeInfoSource GetXpoTypeInfoSource() {
            return typeInfoSource ?? (typeInfoSource = new XpoTypeInfoSource(XpoDefault.Dictionary));
        }
    }
}
