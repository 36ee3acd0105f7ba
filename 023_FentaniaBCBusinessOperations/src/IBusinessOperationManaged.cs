/*
 * Business operation that runs execute and rollback as managed operations, with a settable
 * Process.
 */
using Fentania.ManagedOperations;

namespace Fentania.BC.BusinessOperations {
	public interface IBusinessOperationManaged {
		IManagedOperation Process { get; set; }
		IManagedOperation ExecuteManaged();
		IManagedOperation RollbackManaged();
	}
}
