// Stand-in for the DevExpress framework, which is not available here.
using System;

namespace DevExpress.ExpressApp.DC {
    // The member's objects belong to the owner: they are created, saved and deleted with it.
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class AggregatedAttribute : Attribute {
    }
}
