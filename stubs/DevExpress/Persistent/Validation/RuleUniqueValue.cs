// Stand-in for the DevExpress framework, which is not available here.
using System.Collections;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp;

namespace DevExpress.Persistent.Validation {
    public class RuleUniqueValue : RulePropertyValue {
        public RuleUniqueValue(IRuleUniqueValueProperties properties) : base(properties) { }

        protected override string DefaultMessageTemplate {
            get { return "\"{TargetPropertyName}\" must be unique."; }
        }

        protected override bool IsValidInternal(IObjectSpace objectSpace, object target) {
            object value = GetTargetValue(target);
            if (Properties.SkipNullOrEmptyValues && IsNullOrEmpty(value)) return true;
            CriteriaOperator criteria = CriteriaOperator.Parse(string.Format("[{0}] = ?", Properties.TargetPropertyName), value);
            foreach (object other in objectSpace.GetObjects(Properties.TargetType ?? target.GetType(), criteria)) {
                if (!ReferenceEquals(other, target)) return false;
            }
            return true;
        }
    }
}
