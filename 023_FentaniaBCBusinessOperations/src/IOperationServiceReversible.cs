/*
 * Optional contract for an operation service that can roll back a business operation.
 */
using Fentania.BC.BusinessOperations.Model;

namespace Fentania.BC.BusinessOperations {
	public interface IOperationServiceReversible {
		void Rollback(IBusinessOperation businessOperation);
	}
}
