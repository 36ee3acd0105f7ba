// Stand-in for the DevExpress framework, which is not available here.
using System;
using DevExpress.ExpressApp.DC;

namespace DevExpress.ExpressApp {
    public static class XafTypesInfo {
        private static TypesInfo instance = new TypesInfo();

        public static ITypesInfo Instance {
            get { return instance; }
        }
        // Forgets every type, member and entity registration: the next reads start afresh.
        public static void HardReset() {
            instance = new TypesInfo();
        }
        // The store that describes the persistent classes (the XPO class metadata).
        public static object PersistentEntityStore {
            get { return Xpo.XpoTypesInfoHelper.GetXpoTypeInfoSource(); }
        }
        public static ITypeInfo CastTypeToTypeInfo(Type type) {
            return instance.FindTypeInfo(type);
        }
    }
}
