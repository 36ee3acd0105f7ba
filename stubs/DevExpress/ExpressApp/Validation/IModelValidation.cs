// Stand-in for the DevExpress framework, which is not available here.
using DevExpress.ExpressApp.Model;

namespace DevExpress.ExpressApp.Validation {
    // The application model's validation node (ValidationModule extends IModelApplication with it).
    public interface IModelApplicationValidation : IModelNode {
        IModelValidation Validation { get; }
    }

    public interface IModelValidation : IModelNode {
        IModelValidationRules Rules { get; }
    }

    // The rules the model adds to those declared by attributes; each node is named Model<Rule class>.
    [ModelNodesGenerator(typeof(ModelValidationRulesNodeGenerator))]
    public interface IModelValidationRules : IModelNode, IModelList<IModelRuleBase> {
    }

    public interface IModelRuleBase : IModelNode {
    }
}
