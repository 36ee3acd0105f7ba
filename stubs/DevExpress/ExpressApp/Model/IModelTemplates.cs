// Stand-in for the DevExpress framework, which is not available here.
namespace DevExpress.ExpressApp.Model {
    // The application's template settings, one node per template (see XafApplication.GetTemplateCustomizationModel).
    public interface IModelTemplates : IModelNode, IModelList<IModelTemplate> {
    }
}
