// Stand-in for the DevExpress framework, which is not available here.
using System;

namespace DevExpress.Xpo {
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class AggregatedAttribute : Attribute {
    }
}
