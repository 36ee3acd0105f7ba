// Stand-in for the DevExpress framework, which is not available here.
using DevExpress.ExpressApp.Model.NodeGenerators;

namespace DevExpress.ExpressApp.Model {
    // The localization groups of the model (e.g. "Captions", "Texts"), read by CaptionHelper.
    [ModelNodesGenerator(typeof(ModelLocalizationNodesGenerator))]
    public interface IModelLocalization : IModelNode, IModelList<IModelLocalizationGroup> {
    }
}
