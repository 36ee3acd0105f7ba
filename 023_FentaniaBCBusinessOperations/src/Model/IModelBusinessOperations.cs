using System.ComponentModel;
using DevExpress.ExpressApp.Model;

namespace Fentania.BC.BusinessOperations.Model {
    /// <summary>
    /// The business operations of the application, filled from the modules' declared operations.
    /// </summary>
    [Description("Lists the business operations.")]
    [ModelNodesGenerator(typeof(BusinessOperationModelNodesGenerator))]
    public interface IModelBusinessOperations : IModelNode, IModelList<IModelBusinessOperation> {
    }
}
