namespace Fentania.BC.BusinessOperations {
	/// <summary>Contains settings that specify the business operation execution mode.</summary>
	public enum ExecutionWays {
		/// <summary>
		/// The business operation method is executed synchronously.
		/// </summary>
		Synchronous,
		/// <summary>
		/// The business operation method executed by the executor.
		/// </summary>
		Asynchronous
	}
}
