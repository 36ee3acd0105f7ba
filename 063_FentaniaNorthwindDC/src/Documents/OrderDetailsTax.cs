/*
 * Declares one tax amount charged on an order line, owned by the line's aggregated Taxes list.
 */
#pragma warning disable 1591

namespace Fentania.Northwind.DC.Documents {
	using System.Linq.Expressions;
	using System.ComponentModel;
	using DevExpress.ExpressApp;
	using DevExpress.ExpressApp.DC;
	using DevExpress.ExpressApp.Model;
	using DevExpress.Persistent.Base;
	using DevExpress.Persistent.Base.General;
using Fentania.Northwind.DC.Classifiers;

	[DomainComponent, Description("")]
    public interface OrderDetailsTax
	{
		#region Properties
		OrderDetails OrderDetails { get; set; }
		/// <summary>
		/// The rule gives no context, so it runs in the default Save context, and a row without a
		/// Tax fails validation when saved.
		/// </summary>
		[DevExpress.Persistent.Validation.RuleRequiredField]
		Fentania.Northwind.DC.Classifiers.Tax Tax { get; set; }
		decimal Amount { get ; set; }
		#endregion
	}
}

#pragma warning restore 1591
