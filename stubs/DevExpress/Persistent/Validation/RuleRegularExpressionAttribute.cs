// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Text.RegularExpressions;
using DevExpress.ExpressApp;

namespace DevExpress.Persistent.Validation {
    // The member's text must match Pattern in the given contexts.
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = true)]
    public class RuleRegularExpressionAttribute : Attribute {
        /// <summary>
        /// This stub's attribute derives from Attribute, so a search for RuleBaseAttribute misses
        /// it; XAF's rule attributes derive from RuleBaseAttribute.
        /// </summary>
        public RuleRegularExpressionAttribute(string id, string targetContextIDs, string pattern) {
            Id = id;
            TargetContextIDs = targetContextIDs;
            Pattern = pattern;
        }
        public RuleRegularExpressionAttribute(string id, DefaultContexts targetContexts, string pattern) : this(id, targetContexts.ToString(), pattern) { }
        public string Id { get; private set; }
        public string TargetContextIDs { get; private set; }
        public string Pattern { get; private set; }

        public RuleRegularExpression CreateRule(Type targetType, string propertyName) {
            return new RuleRegularExpression(new RulePropertyValueProperties {
                Id = Id, TargetType = targetType, TargetPropertyName = propertyName, TargetContextIDs = TargetContextIDs
            }, Pattern);
        }
    }

    // An empty value passes (RuleRequiredField checks for one).
    public class RuleRegularExpression : RulePropertyValue {
        private readonly string pattern;
        public RuleRegularExpression(IRulePropertyValueProperties properties, string pattern) : base(properties) {
            this.pattern = pattern;
        }
        protected override string DefaultMessageTemplate {
            get { return "\"{TargetPropertyName}\" does not match the pattern \"" + pattern + "\"."; }
        }
        protected override bool IsValidInternal(IObjectSpace objectSpace, object target) {
            object value = GetTargetValue(target);
            return IsNullOrEmpty(value) || Regex.IsMatch(Convert.ToString(value), pattern);
        }
    }
}
