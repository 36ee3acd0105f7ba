using System.ComponentModel;
using DevExpress.ExpressApp.Model;

namespace Fentania.BC.BusinessOperations.Model {
    /// <summary>
    /// The implementations of one business operation.
    /// </summary>
    [Description("Lists implementations of the business operation.")]
    public interface IModelOperationServices : IModelNode, IModelList<IModelOperationService> {
    }
}
