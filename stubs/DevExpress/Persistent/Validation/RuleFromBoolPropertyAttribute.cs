// Stand-in for the DevExpress framework, which is not available here.
using System;
using DevExpress.ExpressApp;

namespace DevExpress.Persistent.Validation {
    // The object is valid while its bool member is true.
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = true)]
    public class RuleFromBoolPropertyAttribute : Attribute {
        /// <summary>
        /// This stub's attribute derives from Attribute, so a search for RuleBaseAttribute misses
        /// it; XAF's rule attributes derive from RuleBaseAttribute.
        /// </summary>
        public RuleFromBoolPropertyAttribute(string id, DefaultContexts targetContexts, string messageTemplate) {
            Id = id;
            TargetContextIDs = targetContexts.ToString();
            CustomMessageTemplate = messageTemplate;
        }
        public string Id { get; private set; }
        public string TargetContextIDs { get; private set; }
        public string CustomMessageTemplate { get; private set; }

        public RuleFromBoolProperty CreateRule(Type targetType, string propertyName) {
            return new RuleFromBoolProperty(new RulePropertyValueProperties {
                Id = Id, TargetType = targetType, TargetPropertyName = propertyName,
                TargetContextIDs = TargetContextIDs, CustomMessageTemplate = CustomMessageTemplate
            });
        }
    }

    public class RuleFromBoolProperty : RulePropertyValue {
        public RuleFromBoolProperty(IRulePropertyValueProperties properties) : base(properties) { }
        protected override string DefaultMessageTemplate {
            get { return "\"{TargetPropertyName}\" must be true."; }
        }
        protected override bool IsValidInternal(IObjectSpace objectSpace, object target) {
            return true.Equals(GetTargetValue(target));
        }
    }
}
