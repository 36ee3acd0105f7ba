// Stand-in for the DevExpress framework, which is not available here.
using System;

namespace DevExpress.Persistent.Validation {
    // No two objects of the type may hold the same value in the member.
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = true)]
    public class RuleUniqueValueAttribute : Attribute {
        /// <summary>
        /// Unlike the DevExpress attribute, which derives from RuleBaseAttribute, this stub derives
        /// from Attribute and has no TargetCriteria to set.
        /// </summary>
        public RuleUniqueValueAttribute() : this(null, DefaultContexts.Save.ToString()) { }
        public RuleUniqueValueAttribute(string id, string targetContextIDs) {
            Id = id;
            TargetContextIDs = targetContextIDs;
        }
        public RuleUniqueValueAttribute(string id, string targetContextIDs, string messageTemplate) : this(id, targetContextIDs) {
            CustomMessageTemplate = messageTemplate;
        }
        public RuleUniqueValueAttribute(string id, DefaultContexts targetContexts) : this(id, targetContexts.ToString()) { }
        public string Id { get; private set; }
        public string TargetContextIDs { get; private set; }
        public string CustomMessageTemplate { get; set; }

        public RuleUniqueValue CreateRule(Type targetType, string propertyName) {
            return new RuleUniqueValue(new RuleUniqueValueProperties {
                Id = Id ?? targetType.Name + "." + propertyName + " unique",
                TargetType = targetType,
                TargetPropertyName = propertyName,
                TargetContextIDs = TargetContextIDs,
                CustomMessageTemplate = CustomMessageTemplate
            });
        }
    }
}
