// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.Generic;

namespace DevExpress.ExpressApp.DC {
    public interface IEntityStore {
        IEnumerable<Type> RegisteredEntities { get; }
        bool CanRegister(Type type);
        Type GetOriginalType(Type type);
        void RegisterEntity(Type type);
        void Reset();
    }
}
