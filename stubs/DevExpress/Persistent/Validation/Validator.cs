// Stand-in for the DevExpress framework, which is not available here.
namespace DevExpress.Persistent.Validation {
    // The rules declared on business classes, checked on demand.
    public static class Validator {
        private static readonly RuleSet ruleSet = new RuleSet();
        public static RuleSet RuleSet {
            get { return ruleSet; }
        }
    }
}
