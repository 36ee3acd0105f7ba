/*
 * A single line of an order, with its product, quantity, unit price, discount, state, note, update
 * date and territory. Each line has its own aggregated list of taxes. Every property goes through
 * XPO's GetPropertyValue and SetPropertyValue, so changes are tracked and saved with the session.
 * The Order property is the child end of the order's aggregated OrderDetails collection.
 */
using System;
using DevExpress.Persistent.BaseImpl;
using DevExpress.Xpo;
using Fentania.Northwind.Classifiers;

namespace Fentania.Northwind.Documents
{
    public class OrderDetails : BaseObject
    {
        public OrderDetails(Session session)
            : base(session)
        {
        }

        /// <summary>
        /// Both ends use the name Order-Details. Setting Order makes this line appear in that
        /// order's OrderDetails collection and removes it from the previous order's collection.
        /// </summary>
        [Association("Order-Details")]
        public Order Order
        {
            get { return GetPropertyValue<Order>("Order"); }
            set { SetPropertyValue<Order>("Order", value); }
        }

        /// <summary>
        /// Taxes are aggregated, so they are deleted with the line. The other end is
        /// OrderDetailsTax.OrderDetails, under the same association name.
        /// </summary>
        [Association("OrderDetails-Taxes", typeof (OrderDetailsTax), UseAssociationNameAsIntermediateTableName = true), Aggregated]
        public XPCollection<OrderDetailsTax> Taxes
        {
            get { return GetCollection<OrderDetailsTax>("Taxes"); }
        }

        /// <summary>
        /// Discount is a float while the money fields are decimal, so combining them in C# needs an
        /// explicit conversion.
        /// </summary>
        public float Discount
        {
            get { return GetPropertyValue<float>("Discount"); }
            set { SetPropertyValue<float>("Discount", value); }
        }

        public Product Product
        {
            get { return GetPropertyValue<Product>("Product"); }
            set { SetPropertyValue<Product>("Product", value); }
        }

        public Decimal Quantity
        {
            get { return GetPropertyValue<Decimal>("Quantity"); }
            set { SetPropertyValue<Decimal>("Quantity", value); }
        
        }

        public Decimal UnitPrice
        {
            get { return GetPropertyValue<Decimal>("UnitPrice"); }
            set { SetPropertyValue<Decimal>("UnitPrice", value); }
        }

        public OrderState DetailsState
        {
            get { return GetPropertyValue<OrderState>("DetailsState"); }
            set { SetPropertyValue<OrderState>("DetailsState", value); }
        }

        public string Note
        {
            get { return GetPropertyValue<string>("Note"); }
            set { SetPropertyValue<string>("Note", value); }
        }

        public DateTime UpdateDate
        {
            get { return GetPropertyValue<DateTime>("UpdateDate"); }
            set { SetPropertyValue<DateTime>("UpdateDate", value); }
        }

        public Territory Territory
        {
            get { return GetPropertyValue<Territory>("Territory"); }
            set { SetPropertyValue<Territory>("Territory", value); }
        }
    }
}
