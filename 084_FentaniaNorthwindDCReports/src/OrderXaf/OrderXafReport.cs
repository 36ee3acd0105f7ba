/*
 * Binds OrderXafDs, IOrderXafParameters and OrderXafDataMinerOperation into one typed report.
 */
using Fentania.Reports;

using DevExpress.ExpressApp.DC;
using System.ComponentModel;

namespace Fentania.Northwind.DC.Reports.OrderXaf {
	[Description(@"Список заказов за указанный период.")]
	[XafDisplayName(@"Заказы")]
	public class OrderXafReport : TypeFentaniaReport<OrderXafDs, IOrderXafParameters, OrderXafDataMinerOperation> {
	}
}
