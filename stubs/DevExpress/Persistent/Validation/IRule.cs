// Stand-in for the DevExpress framework, which is not available here.
using DevExpress.ExpressApp;

namespace DevExpress.Persistent.Validation {
    public interface IRule {
        string Id { get; }
        IRuleBaseProperties Properties { get; }
        RuleValidationResult Validate(IObjectSpace objectSpace, object target);
    }
}
