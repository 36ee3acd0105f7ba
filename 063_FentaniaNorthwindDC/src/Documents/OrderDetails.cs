/*
 * Declares an order line: the product, quantity, unit price and discount, an optional state and
 * note, and the taxes owned by the line. Order links back to the owning order's aggregated
 * OrderDetails list.
 */
#pragma warning disable 1591

namespace Fentania.Northwind.DC.Documents {
	using System;
	using System.Linq.Expressions;
	using DevExpress.ExpressApp;
	using DevExpress.ExpressApp.DC;
	using DevExpress.ExpressApp.Model;
	using DevExpress.Persistent.Base;
	using DevExpress.Persistent.Base.General;
using Fentania.Northwind.DC.Classifiers;

	[DomainComponent, ImageName("BO_Document")]
public	interface OrderDetails
			{
		#region Properties

		#region persistent properties

		Order Order { get; set; }

			#region Product

				Fentania.Northwind.DC.Classifiers.Product Product { get ; set ; }
			#endregion//end Product

			#region Taxes
			/// <summary>
			/// Aggregated, so tax rows live and die with this line; each row's OrderDetails
			/// property points back here.
			/// </summary>
			[DevExpress.Xpo.Aggregated]
			System.Collections.Generic.IList<Fentania.Northwind.DC.Documents.OrderDetailsTax> Taxes
			{
				get;
			}
			#endregion//end Taxes

			#region Discount

			float Discount { get ; set ; }
			#endregion//end Discount

			#region Quantity

			decimal Quantity { get ; set ; }
			#endregion//end Quantity

			#region DetailsState
			/// <summary>
			/// Nullable, so a line can carry no state; any value comes from OrderState.
			/// </summary>
			System.Nullable<Fentania.Northwind.DC.Documents.OrderState> DetailsState { get ; set ; }
			#endregion//end DetailsState

			#region UnitPrice

			Decimal UnitPrice { get ; set ; }
			#endregion//end UnitPrice

			#region Note

			String Note { get ; set ; }
			#endregion//end Note

		#endregion //end persistent properties

		#endregion
}
}

#pragma warning restore 1591
