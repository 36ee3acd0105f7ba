#pragma warning disable 1591

namespace Fentania.Northwind.DC.Documents {
	using System;
	using System.Drawing;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using DevExpress.ExpressApp;
	using DevExpress.ExpressApp.DC;
	using DevExpress.ExpressApp.Model;
	using DevExpress.Persistent.Base;
	using DevExpress.Persistent.Base.General;
	using DevExpress.Xpo;

	using Fentania.Northwind.DC.Classifiers;

	[DomainComponent, DefaultClassOptions, DeferredDeletion(false)]
	[DevExpress.Xpo.Custom("PeriodFilterProperty", "RequiredDate")]
	[XafDisplayName("Order")]
	public	interface Order : Fentania.BC.DC.Document,
 			Fentania.BC.DC.FentaniaObject, Fentania.BC.DC.HistoryInfo, Fentania.BC.DC.AsStringSupport, Fentania.Base.IAsStringSupport, 
			Fentania.BC.DC.CreateDateSupport, Fentania.BC.ICreateDateSupport
			, Fentania.BC.DC.NameSupport, Fentania.Base.INameSupport

			, Fentania.BC.DC.DescriptionSupport, Fentania.Base.IDescriptionSupport

			, Fentania.BC.DC.CodeSupport, Fentania.Base.ICodeSupport

			, Fentania.BC.DC.NumberSupport
			, Fentania.BC.DC.NotesSupport, Fentania.BC.DC.INotesSupport

			, Fentania.BC.DC.DisplayNameSupport, Fentania.Base.IDisplayNameSupport
		, Fentania.BC.Entities.IEntity
		, Fentania.BC.DC.StatusSupportEx, Fentania.BC.DC.StatusSupport, Fentania.BC.IStatusSupportEx, Fentania.BC.IStatusSupport
		, Fentania.BC.Numerators.IDeletedNumbersSupport
		, Fentania.BC.IDocument, Fentania.Base.INumberSupport, Fentania.Base.ITagsSupport
			{
		#region Properties

		#region persistent properties

			#region CustomerId

			/// <summary>
			/// Nullable, so null is allowed; Browsable(false) hides it from generated editors.
			/// </summary>
			[System.ComponentModel.Browsable(false)]
			System.Nullable<System.Guid> CustomerId { get ; set; }
			#endregion//end CustomerId

			#region Customer
		    /// <summary>
		    /// Required in the Save context, so an order with no Customer fails validation when
		    /// saved; the Customer delete rule then keeps any customer that an order uses from
		    /// being removed.
		    /// </summary>
		    [DevExpress.ExpressApp.DC.PersistentDc]
			[DevExpress.Persistent.Validation.RuleRequiredField("Order.Customer_Required", DevExpress.Persistent.Validation.DefaultContexts.Save, @"Не заполнено поле Заказчик")]
			Fentania.Northwind.DC.Classifiers.Customer Customer { get ; set ; }
			#endregion//end Customer

			#region OrderDetails
			/// <summary>
			/// Aggregated, so the detail lines belong to this order: they are edited with it and
			/// deleted together with it, and each line's Order property is the other end.
			/// </summary>
			[DevExpress.Xpo.Aggregated]
			System.Collections.Generic.IList<Fentania.Northwind.DC.Documents.OrderDetails> OrderDetails
			{
				get;
			}
			#endregion//end OrderDetails

			#region Employee
			Fentania.Northwind.DC.Classifiers.Employee Employee { get ; set ; }
			#endregion//end Employee

			#region Freight
			[DevExpress.Persistent.Base.VisibleInListView(false)]
			decimal Freight { get ; set ; }
			#endregion//end Freight

			#region RequiredDate
			/// <summary>
			/// Named by PeriodFilterProperty on the type, so date-period filters apply to this
			/// date.
			/// </summary>
			System.DateTime RequiredDate { get ; set ; }
			#endregion//end RequiredDate

			#region ShipAddress

			/// <summary>
			/// Size limits the shipping string columns, for example ShipAddress to 60 characters
			/// and ShipCity to 15.
			/// </summary>
			[DevExpress.Xpo.Size(60)]		[DevExpress.Persistent.Base.VisibleInListView(false)]
			string ShipAddress { get ; set ; }
			#endregion//end ShipAddress

			#region ShipCity

			[DevExpress.Xpo.Size(15)]		[DevExpress.Persistent.Base.VisibleInListView(false)]
			string ShipCity { get ; set ; }
			#endregion//end ShipCity

			#region ShipCountry

			[DevExpress.Xpo.Size(15)]		[DevExpress.Persistent.Base.VisibleInListView(false)]
			string ShipCountry { get ; set ; }
			#endregion//end ShipCountry

			#region ShipName

			[DevExpress.Xpo.Size(40)]		
			string ShipName { get ; set ; }
			#endregion//end ShipName

			#region ShippedDate

			[DevExpress.Persistent.Base.VisibleInListView(false)]		
			System.DateTime ShippedDate { get ; set ; }
			#endregion//end ShippedDate

			#region ShipPostalCode

			[DevExpress.Xpo.Size(10)]		[DevExpress.Persistent.Base.VisibleInListView(false)]
			string ShipPostalCode { get ; set ; }
			#endregion//end ShipPostalCode

			#region ShipRegion

			[DevExpress.Xpo.Size(15)]		[DevExpress.Persistent.Base.VisibleInListView(false)]
			string ShipRegion { get ; set ; }
			#endregion//end ShipRegion

			#region ShipVia

			/// <summary>
			/// Shipper chosen for the order; the Shipper delete rule checks this property.
			/// </summary>
			[DevExpress.Persistent.Base.VisibleInListView(false)]		
			Fentania.Northwind.DC.Classifiers.Shipper ShipVia { get ; set ; }
			#endregion//end ShipVia
			#region Created
			/// <summary>
			/// Creation time, kept out of list views; CreateDateSupport is among the inherited
			/// contracts.
			/// </summary>
			[VisibleInListView(false)]
			System.DateTime Created { get ; set ; }
			#endregion
			#region Comments
			/// <summary>
			/// Free comment text, capped at 200 characters.
			/// </summary>
			[DevExpress.Persistent.Base.VisibleInListView(false)]
			[DevExpress.Xpo.Size(200)]
			String Comments { get ; set ; }
			#endregion
		#region RealIndex
		/// <summary>
		/// Explicitly persistent and hidden in lists; Territory carries the same property.
		/// </summary>
		[DevExpress.ExpressApp.DC.PersistentDc, VisibleInListView(false)]
		long RealIndex { get ; set ; }
		#endregion//end RealIndex

		#region Overrides

		    #region DocDate
		    System.DateTime DocDate { get ; set ; }
		    #endregion //end DocDate

			#region Tags
			string Tags { get ; set ; }
			#endregion //end Tags

		#endregion //end Overrides

		#endregion //end persistent properties

		#endregion

		#region Object Validation
			void RaiseException (Fentania.BC.IDocument p);
		#endregion//end Object Validation
	}

	#region Перечисление состояний заказов
	///<summary>
	///Перечисление состояний заказа. Одна из характеристик заказа.
	///</summary>
	[Description("Отражает текущее состояние заказа.")]
	public enum OrderState 
	{
			///<summary>
			///Зарегистрирован
			///</summary>
			[DevExpress.ExpressApp.DC.XafDisplayName("Регистрируется")]
			Registrating,
			///<summary>
			///Заказ в работе
			///</summary>
			[DevExpress.ExpressApp.DC.XafDisplayName("В работе")]
			Working,
			///<summary>
			///Закрыт
			///</summary>
			[DevExpress.ExpressApp.DC.XafDisplayName("Закрыт")]
			Closed,
			/// <summary>
			/// Browsable(false) hides this value from editors, and its explicit 100 sets it apart
			/// from the visible states, which take 0, 1 and 2 by declaration order.
			/// </summary>
			[Browsable(false)]
			[DevExpress.ExpressApp.DC.XafDisplayName("Невидимый")]
			InvisibledState = 100
	}
	#endregion
}

#pragma warning restore 1591
