// Stand-in for the DevExpress framework, which is not available here.
using System;

namespace DevExpress.Persistent.Validation {
    // The base of the validation rule attributes that callers look up together.
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = true)]
    public abstract class RuleBaseAttribute : Attribute {
    }
}
