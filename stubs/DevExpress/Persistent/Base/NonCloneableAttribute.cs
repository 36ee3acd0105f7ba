// Stand-in for the DevExpress framework, which is not available here.
using System;

namespace DevExpress.Persistent.Base {
    // The member is not copied when an object is cloned.
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class NonCloneableAttribute : Attribute {
    }
}
