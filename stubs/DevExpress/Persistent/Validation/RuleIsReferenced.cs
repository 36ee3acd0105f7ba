// Stand-in for the DevExpress framework, which is not available here.
using System;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp;

namespace DevExpress.Persistent.Validation {
    // Valid when an object of LooksFor references the target through ReferencePropertyName; InvertResult: when none does.
    public class RuleIsReferenced : RuleBase {
        public RuleIsReferenced(RuleIsReferencedProperties properties) : base(properties) { }

        public new RuleIsReferencedProperties Properties {
            get { return (RuleIsReferencedProperties)base.Properties; }
        }
        protected override string DefaultMessageTemplate {
            get { return Properties.InvertResult ? "\"{TargetObject}\" must not be referenced." : "\"{TargetObject}\" must be referenced."; }
        }

        protected override bool IsValidInternal(IObjectSpace objectSpace, object target) {
            CriteriaOperator criteria = CriteriaOperator.Parse(string.Format("[{0}] = ?", Properties.ReferencePropertyName), target);
            bool referenced = objectSpace.GetObjects(Properties.LooksFor, criteria).Count > 0;
            return referenced != Properties.InvertResult;
        }
    }

    public class RuleIsReferencedProperties : RuleBaseProperties {
        public Type LooksFor { get; set; }
        public string ReferencePropertyName { get; set; }
        public bool InvertResult { get; set; }
    }
}
