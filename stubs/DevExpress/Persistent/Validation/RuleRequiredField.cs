// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections;
using DevExpress.ExpressApp;

namespace DevExpress.Persistent.Validation {
    public class RuleRequiredField : RulePropertyValue {
        public RuleRequiredField(IRulePropertyValueProperties properties) : base(properties) { }

        protected override string DefaultMessageTemplate {
            get { return "\"{TargetPropertyName}\" must not be empty."; }
        }

        protected override bool IsValidInternal(IObjectSpace objectSpace, object target) {
            object value = GetTargetValue(target);
            ICollection collection = value as ICollection;
            return !IsNullOrEmpty(value) && (collection == null || collection.Count > 0);
        }
    }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = true)]
    public class RuleRequiredFieldAttribute : Attribute {
        public RuleRequiredFieldAttribute() : this(null, ContextIdentifier.Save.ToString()) { }
        public RuleRequiredFieldAttribute(string id, string targetContextIDs) {
            Id = id;
            TargetContextIDs = targetContextIDs;
        }
        public RuleRequiredFieldAttribute(string id, string targetContextIDs, string messageTemplate) : this(id, targetContextIDs) {
            CustomMessageTemplate = messageTemplate;
        }
        public RuleRequiredFieldAttribute(string id, DefaultContexts targetContexts) : this(id, targetContexts.ToString()) { }
        public RuleRequiredFieldAttribute(string id, DefaultContexts targetContexts, string messageTemplate) : this(id, targetContexts.ToString(), messageTemplate) { }
        public string Id { get; private set; }
        public string TargetContextIDs { get; private set; }
        public string CustomMessageTemplate { get; set; }
        // The rule is checked only on objects that fit this criteria.
        public string TargetCriteria { get; set; }

        public RuleRequiredField CreateRule(Type targetType, string propertyName) {
            return new RuleRequiredField(new RuleRequiredFieldProperties {
                Id = Id ?? targetType.Name + "." + propertyName + " required",
                TargetType = targetType,
                TargetPropertyName = propertyName,
                TargetContextIDs = TargetContextIDs,
                CustomMessageTemplate = CustomMessageTemplate,
                TargetCriteria = TargetCriteria
            });
        }
    }
}
