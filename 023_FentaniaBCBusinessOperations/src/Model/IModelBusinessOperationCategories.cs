using System.ComponentModel;
using DevExpress.ExpressApp.Model;

namespace Fentania.BC.BusinessOperations.Model {
    /// <summary>
    /// The categories of one business operation.
    /// </summary>
    [Description("Lists categories of the business operation.")]
    public interface IModelBusinessOperationCategories : IModelNode, IModelList<IModelBusinessOperationCategory> {
    }
}
