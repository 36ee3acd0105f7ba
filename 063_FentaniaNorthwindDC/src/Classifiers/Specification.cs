#pragma warning disable 1591

namespace Fentania.Northwind.DC.Classifiers {
	using System.Linq.Expressions;
	using DevExpress.ExpressApp;
	using DevExpress.ExpressApp.DC;
	using DevExpress.ExpressApp.Model;
	using DevExpress.Persistent.Base;
	using DevExpress.Persistent.Base.General;

	/// <summary>
	/// Holds an Order of type CaptionOrder and a free-text Number.
	/// </summary>
	[DomainComponent]
	public	interface Specification
	{
		#region Properties
			CaptionOrder Order { get; set; }
          string	Number { get ; set ; }

		#endregion
	}
}

#pragma warning restore 1591
