// Stand-in for the DevExpress framework, which is not available here.
namespace DevExpress.Persistent.Validation {
    public class RuleValidationResult {
        public RuleValidationResult(IRule rule, object target, ValidationState state, string errorMessage) {
            Rule = rule;
            Target = target;
            State = state;
            ErrorMessage = errorMessage;
        }
        public IRule Rule { get; private set; }
        public object Target { get; private set; }
        public ValidationState State { get; private set; }
        public string ErrorMessage { get; private set; }
    }
}
