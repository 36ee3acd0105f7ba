/*
 * Data source for the order list report. It carries the parameters and a non-persistent orders
 * query that the data miner sets and the report designer can see.
 */
using System.Linq;
using DevExpress.ExpressApp.DC;
using DevExpress.Persistent.Base;
using DevExpress.Xpo;
using Fentania.BC.DC;
using Fentania.Northwind.DC.Documents;
using Fentania.Reports;

namespace Fentania.Northwind.DC.Reports.OrderXaf {
	[VisibleInReports]
	[XafDisplayName(@"Источник данных списка заказов")]
	[DeferredDeletion(false)]
	public class OrderXafDs : BaseReportDataSource {
		public OrderXafDs(Session session) : base(session) {
		}

		public IOrderXafParameters Parameters { get; set; }

		[MemberDesignTimeVisibility(true)]
		[NonPersistent]
		public IQueryable<Order> DataObjects { get; set; }
	}
}
