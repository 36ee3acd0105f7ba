// Stand-in for the DevExpress framework, which is not available here.
using DevExpress.ExpressApp.Model.NodeGenerators;

namespace DevExpress.ExpressApp.Model {
    // Holds localization items and nested groups, found by Id.
    [ModelNodesGenerator(typeof(ModelLocalizationGroupGenerator))]
    public interface IModelLocalizationGroup : IModelNode {
        [System.ComponentModel.Localizable(true)]
        string Value { get; set; }
    }
}
