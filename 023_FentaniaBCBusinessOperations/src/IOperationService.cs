using Fentania.BC.BusinessOperations.Model;

namespace Fentania.BC.BusinessOperations {
    /// <summary>
    /// Interface of the Business Operation's Implementation.
    /// </summary>
    public interface IOperationService {
        /// <summary>
        /// An implementation of a business operation. The operation's model selects one of several
        /// as the default.
        /// </summary>
        string Id { get; }
        string Name { get; }
        IModelOperationService Model { get; }
        void Execute(IBusinessOperation businessOperation);
	}
}
