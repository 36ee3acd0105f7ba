// Stand-in for the DevExpress framework, which is not available here.
using System;

namespace DevExpress.Xpo {
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Class | AttributeTargets.Interface)]
    public sealed class NonPersistentAttribute : Attribute {
    }
}
