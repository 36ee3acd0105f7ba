// Stand-in for the DevExpress framework, which is not available here.
using System;
using DevExpress.Xpo;

namespace DevExpress.Persistent.Base {
    // An object that makes its own copy as an object of the target type.
    public interface IXpoCloneable {
        IXPSimpleObject CloneTo(Type targetType);
    }
}
