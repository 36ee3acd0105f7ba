// Stand-in for the DevExpress framework, which is not available here.
using System.Drawing;
using DevExpress.ExpressApp.Model;

namespace DevExpress.ExpressApp.ConditionalAppearance {
    // An appearance rule kept in the application model under its class.
    public interface IModelAppearanceRule : IModelNode {
        string Criteria { get; set; }
        string AppearanceItemType { get; set; }
        string Context { get; set; }
        string TargetItems { get; set; }
        Color? FontColor { get; set; }
    }

    [ModelNodesGenerator(typeof(AppearanceRulesModelNodesGenerator))]
    public interface IModelAppearanceRules : IModelNode, IModelList<IModelAppearanceRule> {
    }

    // Extends class nodes with their appearance rules.
    public interface IModelConditionalAppearance {
        IModelAppearanceRules AppearanceRules { get; }
    }
}
