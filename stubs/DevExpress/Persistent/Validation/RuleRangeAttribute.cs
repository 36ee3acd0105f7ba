// Stand-in for the DevExpress framework, which is not available here.
using System;
using DevExpress.ExpressApp;

namespace DevExpress.Persistent.Validation {
    // The member's value must lie between the minimum and the maximum, both included.
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = true)]
    public class RuleRangeAttribute : Attribute {
        /// <summary>
        /// This stub's attribute derives from Attribute, so a search for RuleBaseAttribute misses
        /// it; XAF's rule attributes derive from RuleBaseAttribute.
        /// </summary>
        public RuleRangeAttribute(string id, DefaultContexts targetContexts, object minimumValue, object maximumValue) {
            Id = id;
            TargetContextIDs = targetContexts.ToString();
            MinimumValue = minimumValue;
            MaximumValue = maximumValue;
        }
        public RuleRangeAttribute(string id, string targetContextIDs, object minimumValue, object maximumValue)
            : this(id, DefaultContexts.Save, minimumValue, maximumValue) {
            TargetContextIDs = targetContextIDs;
        }
        public string Id { get; private set; }
        public string TargetContextIDs { get; private set; }
        public object MinimumValue { get; private set; }
        public object MaximumValue { get; private set; }

        public RuleRange CreateRule(Type targetType, string propertyName) {
            return new RuleRange(new RulePropertyValueProperties {
                Id = Id, TargetType = targetType, TargetPropertyName = propertyName, TargetContextIDs = TargetContextIDs
            }, MinimumValue, MaximumValue);
        }
    }

    public class RuleRange : RulePropertyValue {
        private readonly IComparable minimum, maximum;
        public RuleRange(IRulePropertyValueProperties properties, object minimumValue, object maximumValue) : base(properties) {
            minimum = (IComparable)minimumValue;
            maximum = (IComparable)maximumValue;
        }
        protected override string DefaultMessageTemplate {
            get { return "\"{TargetPropertyName}\" must be from " + minimum + " to " + maximum + "."; }
        }
        protected override bool IsValidInternal(IObjectSpace objectSpace, object target) {
            object value = GetTargetValue(target);
            if (value == null) return true;
            IComparable comparable = (IComparable)value;
            return comparable.CompareTo(Convert.ChangeType(minimum, value.GetType())) >= 0
                && comparable.CompareTo(Convert.ChangeType(maximum, value.GetType())) <= 0;
        }
    }
}
