// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.Generic;

namespace DevExpress.ExpressApp.DC {
    public interface IBaseInfo {
        T FindAttribute<T>() where T : Attribute;
        T FindAttribute<T>(bool recursive) where T : Attribute;
        IEnumerable<T> FindAttributes<T>() where T : Attribute;
        void AddAttribute(Attribute attribute);
    }
}
