namespace Fentania.BC.BusinessOperations {
	/// <summary>
	/// Defines the method of the Business Operation being executed.
	/// </summary>
	public enum BusinessOperationMethod {
		/// <summary>
		/// The Business Operation is executed.
		/// </summary>
		Execute,
		/// <summary>
		/// The Business Operation is rolled back.
		/// </summary>
		Rollback
	}
}
