using DevExpress.ExpressApp.Model;
using DevExpress.Persistent.Base;
using Fentania.Security.Model.NodeGenerators;

namespace Fentania.Security.Model {
    /// <summary>
    /// The roles of the application model; the generator adds the administrator role and "Users".
    /// </summary>
    [ModelNodesGenerator(typeof(ModelFentaniaRoleNodesGenerator))]
    [ImageName("ModelEditor_Role")]
    public interface IModelRoles : IModelNode, IModelList<IModelRole> {
    }
}
