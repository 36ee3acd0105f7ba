using DevExpress.ExpressApp.Model;

namespace Fentania.DockPanels.Win.Model {
    /// <summary>
    /// The saved panel layouts of a template, one node per view id.
    /// </summary>
    public interface IModelTemplateDockPanelsCustomizations : IModelNode, IModelList<IModelTemplateDockPanelsCustomization> {
    }
}
