/*
 * One tax applied to an order line: which Tax applies and its Amount, attached to the line through
 * the OrderDetails-Taxes association. XPCurrentState is a persisted string that Browsable(false)
 * hides from the UI.
 */
using System.ComponentModel;
using DevExpress.Persistent.BaseImpl;
using DevExpress.Xpo;
using Fentania.Northwind.Classifiers;

namespace Fentania.Northwind.Documents
{
    [Description("")]
    public class OrderDetailsTax : BaseObject
    {
        public OrderDetailsTax(Session session)
            : base(session)
        {
        }

        /// <summary>
        /// Setting this reference puts the tax row into that line's Taxes collection. The line then
        /// owns the row and deletes it with itself.
        /// </summary>
        [Association("OrderDetails-Taxes", UseAssociationNameAsIntermediateTableName = true)]
        public OrderDetails OrderDetails
        {
            get { return GetPropertyValue<OrderDetails>("OrderDetails"); }
            set { SetPropertyValue<OrderDetails>("OrderDetails", value); }
        }

        public Tax Tax
        {
            get { return GetPropertyValue<Tax>("Tax"); }
            set { SetPropertyValue<Tax>("Tax", value); }
        }

        public decimal Amount
        {
            get { return GetPropertyValue<decimal>("Amount"); }
            set { SetPropertyValue<decimal>("Amount", value); }
        }

        [Browsable(false)]
        public string XPCurrentState
        {
            get { return GetPropertyValue<string>("XPCurrentState"); }
            set { SetPropertyValue<string>("XPCurrentState", value); }
        }
    }
}
