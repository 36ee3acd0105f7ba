// Stand-in for the DevExpress framework, which is not available here.
using System;
using DevExpress.ExpressApp.DC;

namespace DevExpress.ExpressApp {
    public static class XafTypesInfo {
        private static readonly TypesInfo instance = new TypesInfo();

        public static ITypesInfo Instance {
            get { return instance; }
        }
        public static ITypeInfo CastTypeToTypeInfo(Type type) {
            return instance.FindTypeInfo(type);
        }
    }
}
