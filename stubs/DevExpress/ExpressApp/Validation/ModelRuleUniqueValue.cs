// Stand-in for the DevExpress framework, which is not available here.
using DevExpress.ExpressApp.Validation;

// The model node type of a RuleUniqueValue, found by name ("Model" + rule class) in the
// assembly of the model's nodes.
public interface ModelRuleUniqueValue : IModelRuleBase {
}
