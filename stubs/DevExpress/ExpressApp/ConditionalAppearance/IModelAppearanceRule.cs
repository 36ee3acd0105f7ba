// Stand-in for the DevExpress framework, which is not available here.
using DevExpress.ExpressApp.Model;

namespace DevExpress.ExpressApp.ConditionalAppearance {
    // An appearance rule kept in the application model under its class; the class's views apply it.
    public interface IModelAppearanceRule : IModelNode, IAppearanceRuleProperties {
    }

    [ModelNodesGenerator(typeof(AppearanceRulesModelNodesGenerator))]
    public interface IModelAppearanceRules : IModelNode, IModelList<IModelAppearanceRule> {
    }

    // Extends class nodes with their appearance rules.
    public interface IModelConditionalAppearance {
        IModelAppearanceRules AppearanceRules { get; }
    }
}
