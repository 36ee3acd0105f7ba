namespace Fentania.BC.BusinessOperations {
	/// <summary>
	/// Defines the type of view with objects for which the context Business Operation should be available. For example, if you declared a context Business Operation for the Order type and add this operation to the OrderListView view, then ContextViewType should be ListView.
	/// Note that a context Business Operation can be also declared for the ListViews of child collection properties of the specified type. For example, if you created a context Business Operation for the Product type and add the operation to the ProductListView view and ProductListView is a view of the Order.Products collection, the context Business Operation will be available.
	/// </summary>
	public enum ContextViewType {
		/// <summary>
		/// The Business Operation is available for any view with objects of type defined by the Business Operation.
		/// </summary>
		Any,
		/// <summary>
		/// The Business OPeration is available for DetailViews only.
		/// </summary>
		DetailView,
		/// <summary>
		/// The Business Operation is available for ListViews only.
		/// </summary>
		ListView
	}
}
