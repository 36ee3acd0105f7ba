using DevExpress.ExpressApp.Model;

namespace Fentania.Editors.Web.Model {
    /// <summary>
    /// The template resolver rules of one kind of target (see IModelTemplateResolvers).
    /// </summary>
    public interface IModelResolvers : IModelNode, IModelList<IModelResolver> {
    }
}
