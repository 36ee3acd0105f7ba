// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.Generic;

namespace DevExpress.ExpressApp.DC {
    public interface ITypesInfo {
        IEnumerable<ITypeInfo> PersistentTypes { get; }
        ITypeInfo FindTypeInfo(Type type);
        ITypeInfo FindTypeInfo(string typeName);
        void RegisterEntity(string name, Type interfaceType);
        void RegisterEntity(string name, Type interfaceType, Type baseClass);
        void RegisterSharedPart(Type interfaceType);
        void RefreshInfo(Type type);
        void RefreshInfo(ITypeInfo typeInfo);
    }
}
