// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Data.Filtering.Helpers;
using DevExpress.ExpressApp;

namespace DevExpress.Persistent.Validation {
    public abstract class RuleBase : IRule {
        protected RuleBase(IRuleBaseProperties properties) {
            if (properties == null) throw new ArgumentNullException("properties");
            Properties = properties;
        }
        public IRuleBaseProperties Properties { get; private set; }
        public string Id {
            get { return Properties.Id; }
        }
        protected abstract string DefaultMessageTemplate { get; }

        public bool IsInContext(string contextId) {
            return string.IsNullOrEmpty(Properties.TargetContextIDs) ||
                Properties.TargetContextIDs.Split(';', ',').Select(s => s.Trim()).Contains(contextId);
        }

        public RuleValidationResult Validate(IObjectSpace objectSpace, object target) {
            if (target == null || (Properties.TargetType != null && !Properties.TargetType.IsInstanceOfType(target)))
                return new RuleValidationResult(this, target, ValidationState.Skipped, null);
            if (!string.IsNullOrEmpty(Properties.TargetCriteria) && !new ExpressionEvaluator(new EvaluatorContextDescriptorDefault(target.GetType()), CriteriaOperator.Parse(Properties.TargetCriteria)).Fit(target))
                return new RuleValidationResult(this, target, ValidationState.Skipped, null);
            // SkipNullOrEmptyValues is never read here, so a null or empty target value still
            // reaches IsValidInternal; in XAF, a rule with it set gives such a value the Skipped
            // state.
            if (IsValidInternal(objectSpace, target))
                return new RuleValidationResult(this, target, ValidationState.Valid, null);
            string template = string.IsNullOrEmpty(Properties.CustomMessageTemplate) ? DefaultMessageTemplate : Properties.CustomMessageTemplate;
            return new RuleValidationResult(this, target, ValidationState.Invalid, FormatMessage(template, target));
        }

        protected abstract bool IsValidInternal(IObjectSpace objectSpace, object target);

        protected virtual string FormatMessage(string template, object target) {
            return template.Replace("{TargetObject}", Convert.ToString(target));
        }

        protected static bool IsNullOrEmpty(object value) {
            if (value == null || value is DBNull) return true;
            string text = value as string;
            if (text != null) return text.Trim().Length == 0;
            if (value is Guid) return (Guid)value == Guid.Empty;
            if (value is DateTime) return (DateTime)value == DateTime.MinValue;
            return false;
        }
    }
}
