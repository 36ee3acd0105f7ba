using System.ComponentModel;
using DevExpress.ExpressApp.Model;

namespace Fentania.BC.BusinessOperations.Model {
    /// <summary>
    /// The parameters of one business operation, one node per browsable property.
    /// </summary>
    [Description("Lists parameters of the business operation.")]
    public interface IModelBusinessOperationParameters : IModelNode, IModelList<IModelBusinessOperationParameter> {
    }
}
