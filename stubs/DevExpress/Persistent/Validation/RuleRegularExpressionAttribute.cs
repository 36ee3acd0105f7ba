// Stand-in for the DevExpress framework, which is not available here.
using System;

namespace DevExpress.Persistent.Validation {
    // The member's text must match Pattern in the given contexts.
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = true)]
    public class RuleRegularExpressionAttribute : Attribute {
        public RuleRegularExpressionAttribute(string id, string targetContextIDs, string pattern) {
            Id = id;
            TargetContextIDs = targetContextIDs;
            Pattern = pattern;
        }
        public RuleRegularExpressionAttribute(string id, DefaultContexts targetContexts, string pattern) : this(id, targetContexts.ToString(), pattern) { }
        public string Id { get; private set; }
        public string TargetContextIDs { get; private set; }
        public string Pattern { get; private set; }
    }
}
