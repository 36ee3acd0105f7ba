/*
 * Defines a non-persistent product row for reports, visible in reports as a data source. It holds
 * flat values only: category and supplier as text, stock and reorder counts, unit price, pack
 * description and a discontinued flag.
 */
using System.ComponentModel;
using DevExpress.Xpo;
using Fentania.Reports;
using DevExpress.ExpressApp.DC;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Persistent.Base;
using Fentania.Northwind.DC.Reports.Orders;
using Fentania.Northwind.DC.Classifiers;

namespace Fentania.Northwind.DC.Reports.Product
{
    [NonPersistent, VisibleInReports(true), XafDisplayName("Продукты")]
    public class ProductSource
    {
        /// <summary>
        /// Category and Supplier are plain strings, not references, so a report row carries only
        /// their text.
        /// </summary>
        public string Category { get; set; }

        public bool Discontinued { get; set; }

        /// <summary>
        /// The Size attribute limits QuantityPerUnit to 20 characters.
        /// </summary>
        [Size(20)]
        public string QuantityPerUnit { get; set; }

        public int ReorderLevel { get; set; }

        public decimal UnitPrice { get; set; }

        public string Name { get; set; }

        public int UnitsInStock { get; set; }

        public int UnitsOnOrder { get; set; }

        public string Supplier { get; set; }
    }
}
