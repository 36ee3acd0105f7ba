// Stand-in for the DevExpress framework, which is not available here.
using System;
using DevExpress.ExpressApp.DC;
using DevExpress.Xpo.Metadata;

namespace DevExpress.ExpressApp.DC.Xpo {
    // The XPO class metadata the application's object spaces share.
    public class XpoTypeInfoSource {
        public XpoTypeInfoSource(XPDictionary dictionary) {
            XPDictionary = dictionary;
        }
        public XPDictionary XPDictionary { get; private set; }
        // The class made for a domain component interface; null for other types.
        public Type GetGeneratedEntityType(Type type) {
            return ((TypesInfo)XafTypesInfo.Instance).FindEntityClass(type);
        }
        // The domain component interface a generated class was made for; null for other classes.
        public Type GetInterfaceType(Type classType) {
            ITypeInfo typeInfo = classType != null ? XafTypesInfo.Instance.FindTypeInfo(classType) : null;
            return typeInfo != null && typeInfo.Type != classType && typeInfo.Type.IsInterface ? typeInfo.Type : null;
        }
    }
}
