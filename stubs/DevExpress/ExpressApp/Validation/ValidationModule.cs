// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.Generic;
using DevExpress.Persistent.Validation;

namespace DevExpress.ExpressApp.Validation {
    // The validation module: the rules live on the business classes (DevExpress.Persistent.Validation).
    public sealed class ValidationModule : ModuleBase {
        public event EventHandler<CustomizeRulesEventArgs> CustomizeApplicationModelRules;
        // Settings of the validation results' display, which the programs' designers set.
        public bool AllowValidationDetailsAccess { get; set; }
        public bool IgnoreWarningAndInformationRules { get; set; }

        // Once every module is set up, the rules that handlers add become the rule set's model rules.
        public override void Setup(XafApplication application) {
            base.Setup(application);
            application.SetupComplete += delegate {
                CustomizeRulesEventArgs args = new CustomizeRulesEventArgs();
                args.Rules.AddRange(ModelValidationRulesNodeGenerator.Rules(application.Model));
                if (CustomizeApplicationModelRules != null) CustomizeApplicationModelRules(this, args);
                Validator.RuleSet.ModelRules.Clear();
                Validator.RuleSet.ModelRules.AddRange(args.Rules);
            };
        }
        public override void ExtendModelInterfaces(Model.ModelInterfaceExtenders extenders) {
            base.ExtendModelInterfaces(extenders);
            extenders.Add<Model.IModelApplication, IModelApplicationValidation>();
        }
        protected override IEnumerable<Type> GetDeclaredExportedTypes() {
            return Type.EmptyTypes;
        }
        protected override IEnumerable<Type> GetDeclaredControllerTypes() {
            return new[] { typeof(PersistenceValidationController) };
        }
    }
}
