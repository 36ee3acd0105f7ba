// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.ComponentModel;

namespace DevExpress.Persistent.Validation {
    public abstract class RulePropertyValue : RuleBase {
        protected RulePropertyValue(IRulePropertyValueProperties properties) : base(properties) { }

        public new IRulePropertyValueProperties Properties {
            get { return (IRulePropertyValueProperties)base.Properties; }
        }

        protected object GetTargetValue(object target) {
            PropertyDescriptor property = TypeDescriptor.GetProperties(target)[Properties.TargetPropertyName];
            if (property == null)
                throw new ArgumentException(string.Format("The '{0}' property was not found in '{1}'.", Properties.TargetPropertyName, target.GetType()));
            return property.GetValue(target);
        }

        protected override string FormatMessage(string template, object target) {
            return base.FormatMessage(template, target).Replace("{TargetPropertyName}", Properties.TargetPropertyName);
        }
    }
}
