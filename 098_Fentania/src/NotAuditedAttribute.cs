/*
 * Memberless marker attribute for classes, interfaces, properties and fields.
 */
namespace Fentania {
    using System;
    
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Interface)]
    public class NotAuditedAttribute : Attribute {
    }
}
