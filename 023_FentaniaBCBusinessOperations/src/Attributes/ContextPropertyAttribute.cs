/*
 * Attribute for one property or field, not repeatable and inherited by overrides, carrying a type
 * match mode, a target objects criteria string and a criteria mode; the constructor defaults them
 * to ObjectTypeOrSuccessors and TrueAtLeastForOne.
 */
using System;
using DevExpress.ExpressApp.Actions;
using Fentania.BC.BusinessOperations;

namespace Fentania.BC.BusinessOperations.Attributes {
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false, Inherited = true)]
    public class ContextPropertyAttribute : Attribute {
        private string _criteria;
        public BusinessOperationContextTypeMatchMode TypeMatchMode { get; set; }
        public string ObjectsCriteria {
            get {
                // A null value reads back as an empty string, which is then stored in the field.
                return _criteria ?? (_criteria = string.Empty);
            }
            set {
                _criteria = value;
            }
        }
        public TargetObjectsCriteriaMode ObjectsCriteriaMode { get; set; }
        public ContextPropertyAttribute() {
            TypeMatchMode = BusinessOperationContextTypeMatchMode.ObjectTypeOrSuccessors;
            ObjectsCriteriaMode = TargetObjectsCriteriaMode.TrueAtLeastForOne;
        }
    }
}
