/*
 * Holds one order line's values as a non-persistent report row. OrderSource.SetDetails creates one
 * row per order detail, copying discount, note, quantity and unit price and reducing the product
 * to its name.
 */
using System;
using DevExpress.Xpo;
using DevExpress.ExpressApp.DC;
using DevExpress.Persistent.BaseImpl;
using DevExpress.Persistent.Validation;
using DevExpress.ExpressApp.Model;
using Fentania.BC.Xpo;
using Fentania.Northwind.Classifiers;
using Fentania.Northwind.Documents;
using Fentania.Reports.Xpo;


namespace Fentania.Northwind.Reports.DataSourceObjects
{
    [NonPersistent]
    public class OrderDetailSource : BaseObject
    {
        public OrderDetailSource(Session session)
            : base(session)
        {
        }

        public float Discount { get; set; }
        /// <summary>
        /// Holds the product name rather than the product object; it is null when the line has no
        /// product.
        /// </summary>
        public string Product { get; set; }
        public Decimal Quantity { get; set; }
        public decimal UnitPrice { get; set; }
        public string DetailsState { get; set; }
        public string Note { get; set; }
    }
}
