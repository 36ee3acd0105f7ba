// Stand-in for the DevExpress framework, which is not available here.
using System;

namespace DevExpress.Persistent.Validation {
    public interface IRuleBaseProperties {
        string Id { get; set; }
        string Name { get; set; }
        Type TargetType { get; set; }
        // Context names separated by ';', e.g. "Save" or "Save;Delete".
        string TargetContextIDs { get; set; }
        string CustomMessageTemplate { get; set; }
        bool SkipNullOrEmptyValues { get; set; }
        // The rule checks only the objects that fit this criteria (none: every object).
        string TargetCriteria { get; set; }
    }

    public interface IRulePropertyValueProperties : IRuleBaseProperties {
        string TargetPropertyName { get; set; }
    }

    public interface IRuleUniqueValueProperties : IRulePropertyValueProperties {
        CriteriaEvaluationBehavior CriteriaEvaluationBehavior { get; set; }
    }
}
