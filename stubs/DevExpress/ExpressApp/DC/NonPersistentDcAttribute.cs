// Stand-in for the DevExpress framework, which is not available here.
using System;

namespace DevExpress.ExpressApp.DC {
    [AttributeUsage(AttributeTargets.Interface | AttributeTargets.Class | AttributeTargets.Property, Inherited = false)]
    public class NonPersistentDcAttribute : Attribute {
    }
}
