// Stand-in for the DevExpress framework, which is not available here.
using System;

namespace DevExpress.Persistent.Validation {
    public class RuleBaseProperties : IRuleBaseProperties {
        public RuleBaseProperties() {
            TargetContextIDs = ContextIdentifier.Save.ToString();
            SkipNullOrEmptyValues = true;
        }
        public string Id { get; set; }
        public string Name { get; set; }
        public Type TargetType { get; set; }
        public string TargetContextIDs { get; set; }
        public string CustomMessageTemplate { get; set; }
        public bool SkipNullOrEmptyValues { get; set; }
        public string TargetCriteria { get; set; }

        public virtual RuleBaseProperties Clone() {
            return (RuleBaseProperties)MemberwiseClone();
        }
    }

    public class RulePropertyValueProperties : RuleBaseProperties, IRulePropertyValueProperties {
        public string TargetPropertyName { get; set; }
    }

    public class RuleUniqueValueProperties : RulePropertyValueProperties, IRuleUniqueValueProperties {
        public CriteriaEvaluationBehavior CriteriaEvaluationBehavior { get; set; }
    }

    public class RuleRequiredFieldProperties : RulePropertyValueProperties {
        public RuleRequiredFieldProperties() {
            SkipNullOrEmptyValues = false;
        }
    }
}
