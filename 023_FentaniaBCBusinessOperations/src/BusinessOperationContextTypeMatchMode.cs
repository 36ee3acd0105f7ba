namespace Fentania.BC.BusinessOperations {
	/// <summary>
	/// Defines how a business operation behaves depending on the form the target object's type is in ContextProperty. For instance, if you created a Business Operation for processing sales from the SaleOrder type and sales might be of SaleOrder's type or of any type inherited from SaleOrder, then ContextTypeMatchMode should be ObjectTypeOrSuccessors.
	/// </summary>
	public enum BusinessOperationContextTypeMatchMode {
		/// <summary>
		/// The Business Operation is executed on objects of specified type.
		/// </summary>
		ObjectTypeOrSuccessors,
		/// <summary>
		/// The Business Operation is executed on objects of exact specified type. No successors objects allowed.
		/// </summary>
		ExactObjectType,
		/// <summary>
		/// The Business Operation is executed only on the objects whose type is a successor of specified type.
		/// </summary>
		SuccessorsOnly
	}
}
