// Stand-in for the DevExpress framework, which is not available here.
using System;

namespace DevExpress.Persistent.Validation {
    // A class rule: whether objects of LooksFor reference the target through ReferencePropertyName.
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface, AllowMultiple = true)]
    public class RuleIsReferencedAttribute : Attribute {
        public RuleIsReferencedAttribute(string id, DefaultContexts targetContexts, Type looksFor, string referencePropertyName) {
            Id = id;
            TargetContextIDs = targetContexts.ToString();
            LooksFor = looksFor;
            ReferencePropertyName = referencePropertyName;
        }
        public string Id { get; private set; }
        public string TargetContextIDs { get; private set; }
        public Type LooksFor { get; private set; }
        public string ReferencePropertyName { get; private set; }
        public bool InvertResult { get; set; }
        public string MessageTemplateMustBeReferenced { get; set; }

        /// <summary>
        /// MessageTemplateMustBeReferenced is used as the message even when InvertResult is set;
        /// XAF's attribute has MessageTemplateMustNotBeReferenced for that case.
        /// </summary>
        public RuleIsReferenced CreateRule(Type targetType) {
            return new RuleIsReferenced(new RuleIsReferencedProperties {
                Id = Id, TargetType = targetType, TargetContextIDs = TargetContextIDs, LooksFor = LooksFor,
                ReferencePropertyName = ReferencePropertyName, InvertResult = InvertResult,
                CustomMessageTemplate = MessageTemplateMustBeReferenced
            });
        }
    }
}
