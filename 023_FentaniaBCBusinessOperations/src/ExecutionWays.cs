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
		Asynchronous,
		/// <summary>
		/// Run with its user interface; taken away from InteractiveAndAutonomous it leaves Synchronous.
		/// </summary>
		WithUI = 2,
		/// <summary>
		/// Run interactively (WithUI) and on its own (Synchronous).
		/// </summary>
		InteractiveAndAutonomous = Synchronous | WithUI
	}
}
