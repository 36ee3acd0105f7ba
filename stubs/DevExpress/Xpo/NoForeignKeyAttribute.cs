// Stand-in for the DevExpress framework, which is not available here.
using System;

namespace DevExpress.Xpo {
    // The member's column gets no foreign key constraint.
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class NoForeignKeyAttribute : Attribute {
    }
}
