/*
 * Plain non-persistent row types for the orders report. OrderSource carries the order header
 * fields and a list of OrderSourceDetail lines. The alias makes DisplayName resolve to the
 * System.ComponentModel attribute.
 */
using System;
using System.Collections.Generic;
using DevExpress.ExpressApp.DC;
using Fentania.Reports;
using DevExpress.Xpo;
using DevExpress.Persistent.Base;
using DisplayNameAttribute = System.ComponentModel.DisplayNameAttribute;

namespace Fentania.Northwind.DC.Reports.Orders
{
    [NonPersistent()]
    [XafDisplayName(@"Заказы источник")]
    [VisibleInReports]
    public class OrderSource
    {
        [DisplayName(@"Дата создания")]
        public System.DateTime DateCreated { get; set; }
        [DisplayName(@"Дата документа")]
        public System.DateTime DateDoc { get; set; }
        public string Number { get; set; }
        [DisplayName(@"Заказчик")]
        public string Customer { get; set; }
        [DisplayName(@"Сотрудник")]
        public string Employee { get; set; }
        public decimal Freight { get; set; }
        public System.DateTime RequiredDate { get; set; }
        public string ShipAddress { get; set; }
        public string ShipCity { get; set; }
        public string ShipCountry { get; set; }
        public string ShipName { get; set; }
        public string ShipPostalCode { get; set; }
        public string ShipRegion { get; set; }
        [DisplayName(@"Грузоотправитель")]
        public string ShipVia { get; set; }
        public System.DateTime ShippedDate { get; set; }
        
        
        /// <summary>
        /// Created empty on first read and reused after that; Aggregated marks the detail lines as
        /// part of their order.
        /// </summary>
        [XafDisplayName("Детализация")]
        [NonPersistentDc, DevExpress.ExpressApp.DC.Aggregated]
        public IList<OrderSourceDetail> OrderDetails { get {return _orderDetails ?? (_orderDetails = new List<OrderSourceDetail>());} }

        private IList<OrderSourceDetail> _orderDetails;
    }

    [NonPersistent]
    [VisibleInReports]
    public class OrderSourceDetail
    {
        public float Discount { get; set; }
        public string Product { get; set; }
        public decimal Quantity { get; set; }
        public decimal UnitPrice { get; set; }

        public string DetailsState { get; set; }
        public string Note { get; set; }
    }
}
