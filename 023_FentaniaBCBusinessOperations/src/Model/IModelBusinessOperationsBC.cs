/*
 * Adds a BusinessOperations child node to the business container model node.
 */
using System.ComponentModel;
using DevExpress.ExpressApp.Model;
using Fentania.BC.Model;

namespace Fentania.BC.BusinessOperations.Model {
    /// <summary>
    /// Specifies a Business Contaier configuration.
    /// </summary>
    public interface IModelBusinessOperationsBC : IModelFentaniaBC {
		[Description("Provides access to the BusinessOperations child node.")]
        IModelBusinessOperations BusinessOperations { get; }
    }
}
