/*
 * Declares the orders report over a custom data source. OrderDs holds the parameters and an
 * in-memory list of OrderSource rows, which starts empty.
 */
using System.Collections.Generic;
using System.ComponentModel;

using Fentania.BC.DC;
using Fentania.Northwind.DC.Documents;
using Fentania.Reports;

using DevExpress.Xpo;
using DevExpress.Persistent.Base;
using DevExpress.ExpressApp.DC;

namespace Fentania.Northwind.DC.Reports.Orders
{
    [XafDisplayName(@"Заказы (кастомный источник данных)")]
    public class OrderReport : TypeFentaniaReport<OrderDs, IOrderParameters, OrderDataMinerOperation>
    {
    }

    [VisibleInReports]
    [DeferredDeletion(false)]
    public class OrderDs : BaseReportDataSource
    {
        public OrderDs(Session session)
            : base(session)
        {
        }

        public IOrderParameters Parameters { get; set; }

        /// <summary>
        /// The list is created on first read and the same instance is returned after that; there is
        /// no setter, so rows are added through the returned list.
        /// </summary>
        [MemberDesignTimeVisibility(true), NonPersistent()]
        public IList<OrderSource> DataObjects
        {
            get {
                return _list ?? (_list = new BindingList<OrderSource>());
            }
        }
        private BindingList<OrderSource> _list;
    }
}
