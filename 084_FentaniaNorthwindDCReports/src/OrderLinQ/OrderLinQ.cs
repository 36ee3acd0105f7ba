/*
 * Builds an orders report through a LINQ to XPO query. The data miner takes order-parameter
 * objects and fills a data source whose rows are non-persistent projections carrying number, date
 * and customer name. The report class ties the data source, parameter type and miner together.
 */
using System.Linq;
using System.ComponentModel;
using Fentania.BC.DC;
using Fentania.Reports;
using DevExpress.ExpressApp.DC;
using Fentania.Northwind.DC.Documents;
using DevExpress.Persistent.Base;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using System;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Xpo;

namespace Fentania.Northwind.DC.Reports.OrderLinQ {
	public class OrderLinQDataMinerOperation : DataMinerOperationBase {
		/// <summary>
		/// Returns null when the argument is not the expected parameter type or when its object
		/// space is not an XPO one. The criterion `1=1` matches any row, so an existing data source
		/// in that space is reused; otherwise a new one is made on the session. The query is lazy,
		/// and both date bounds are inclusive.
		/// </summary>
		public override BaseReportDataSource GetDataOfReport(object reportParameters) {
			IOrderLinQParameters parameters = reportParameters as IOrderLinQParameters;
			if (parameters == null)
				return null;
			IObjectSpace os = XPObjectSpace.FindObjectSpaceByObject(parameters);
			if (os == null || !(os is XPObjectSpace))
				return null;
			OrderLinQDs dataSource = os.FindObject<OrderLinQDs>(CriteriaOperator.Parse("1=1")) ?? new OrderLinQDs(((XPObjectSpace)os).Session);
			dataSource.DataObjects = ((XPObjectSpace)os).Session.Query<Order>().Where(o => o.DocDate >= parameters.DateBegin && o.DocDate <= parameters.DateEnd).Select(o => new OrderLinQSource() { Number = o.Number, DocDate = o.DocDate, CustomerName = o.Customer.Name });
			dataSource.Parameters = parameters;
			return dataSource;
		}
	}

	/// <summary>
	/// DeferredDeletion(false) makes deleting this object remove its row instead of marking it as
	/// deleted.
	/// </summary>
	[VisibleInReports]
	[DeferredDeletion(false)]
	public class OrderLinQDs : BaseReportDataSource {
		public OrderLinQDs(Session session) : base(session) {
		}
		public IOrderLinQParameters Parameters { get; set; }
		/// <summary>
		/// LinQ to XPO
		/// </summary>
		[NonPersistent, MemberDesignTimeVisibility(true)]
		public IQueryable<OrderLinQSource> DataObjects { get; set; }
	}

	/// <summary>
	/// Plain row type for the projection, not stored in the database.
	/// </summary>
	[NonPersistent()]
	[VisibleInReports]
	public class OrderLinQSource {
		public string Number { get; set; }
		public DateTime DocDate { get; set; }
		public string CustomerName { get; set; }
	}

	/// <summary>
	/// Binds OrderLinQDs, IOrderLinQParameters and OrderLinQDataMinerOperation into one typed
	/// report.
	/// </summary>
	[Description(@"LinQ to XPO. Данные типизированы неперсистентным объектом для увеличения производительности.")]
	[XafDisplayName(@"Заказы (LinQ)")]
	public class OrderLinQReport : TypeFentaniaReport<OrderLinQDs, IOrderLinQParameters, OrderLinQDataMinerOperation> {
	}
}
