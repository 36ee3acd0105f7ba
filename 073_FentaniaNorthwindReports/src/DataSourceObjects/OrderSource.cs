/*
 * Represents one order flattened into a non-persistent report row. Referenced objects become
 * names, and the row copies the dates, shipping fields and freight, plus a child list of
 * OrderDetailSource lines. OrderService creates each instance in the parameters' object space,
 * fills the scalar fields and then calls SetDetails, which rebuilds Details from the order's
 * lines. Details is created lazily, so a row built without lines still exposes an empty list
 * rather than null.
 */
using System;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.BaseImpl;
using DevExpress.Xpo;
using Fentania.BC.Xpo;
using Fentania.Northwind.Documents;
using Fentania.Reports.Xpo;
using System.ComponentModel;

namespace Fentania.Northwind.Reports.DataSourceObjects
{
    [NonPersistent]
    [System.ComponentModel.DisplayName("Заказ источник")]
    public class OrderSource : BaseObject
    {
        #region Fields

        /// <summary>
        /// Backing list for Details; it stays null until Details is first read.
        /// </summary>
        private BindingList<OrderDetailSource> _details;

        #endregion

        #region Constructors

        public OrderSource(Session session)
            : base(session)
        {
        }

        #endregion


        #region Public Props

        #region --- Document ---
        [System.ComponentModel.DisplayNameAttribute("Дата создания")]
        [DevExpress.Xpo.CustomAttribute("EditMask", "dd.MM.yyyy")]
        [DevExpress.Xpo.CustomAttribute("DisplayFormat", "{0:dd.MM.yyyy}")]
        public DateTime DateCreated { get; set; }

        [System.ComponentModel.DisplayNameAttribute("Дата документа")]
        [DevExpress.Xpo.CustomAttribute("EditMask", "dd.MM.yyyy")]
        [DevExpress.Xpo.CustomAttribute("DisplayFormat", "{0:dd.MM.yyyy}")]
        public DateTime DateDoc { get; set; }

        

        public decimal Number { get; set; }

        #endregion


        [System.ComponentModel.DisplayNameAttribute("Заказчик")]
        public string Customer { get; set; }

        public string Employee { get; set; }

        public decimal Freight { get; set; }

       
        public DateTime RequiredDate { get; set; }

        public string ShipAddress { get; set; }

        public string ShipCity { get; set; }

        public string ShipCountry { get; set; }

        public string ShipName { get; set; }

        public string ShipPostalCode { get; set; }

        public string ShipRegion { get; set; }

        public string ShipVia { get; set; }

        public DateTime ShippedDate { get; set; }

        [System.ComponentModel.DisplayNameAttribute("Детализация")]
        public BindingList<OrderDetailSource> Details
        {
            // Creates the list on first access, so every read of Details returns a list.
            get { return _details ?? (_details = new BindingList<OrderDetailSource>()); }
        }


        #endregion

        public void SetDetails(Order order)
        {
            // Clearing first makes the call repeatable: calling it twice for an order with three
            // lines still leaves three rows, not six.
            Details.Clear();
            foreach (var orderDetails in order.OrderDetails)
            {
                // Each order line gets its own non-persistent object in this row's session, with a
                // missing product mapped to a null name.
                var detailSource = new OrderDetailSource(Session)
                {
                    Discount = orderDetails.Discount,
                    Note = orderDetails.Note,
                    Product = orderDetails.Product == null ? null : orderDetails.Product.Name,
                    Quantity = orderDetails.Quantity,
                    UnitPrice = orderDetails.UnitPrice                    
                };
                // Adds through the field directly; the Details read above has already created it.
                _details.Add(detailSource);
            }
        }
    }
}
