/*
 * Wraps one Customer reference as a persistent item in an OrderParameters customer list.
 * OrderParameters.GetCriteria collects each item's AObject to filter orders by Customer. The
 * Parent association pairs with OrderParameters.WCustomers. Name returns the customer's name, or
 * null when no customer is set.
 */
using DevExpress.ExpressApp.DC;
using DevExpress.Persistent.Validation;
using DevExpress.Persistent.BaseImpl;
using DevExpress.Xpo;
using DevExpress.ExpressApp.Model;
using DevExpress.Persistent.Base;
using Fentania.Northwind.Classifiers;
using DisplayNameAttribute = System.ComponentModel.DisplayNameAttribute;
using Fentania.Northwind.Documents;
using Fentania.Reports.Xpo;
using Fentania.BC.Xpo;
using Fentania.Northwind.Reports.Parameters;

namespace Fentania.Northwind.Reports.DataSourceObjects
{
    public class WCustomer : BaseObject
    {
        public WCustomer(Session session) : base(session) { }

        /// <summary>
        /// XAF validation refuses to save an item whose customer is empty.
        /// </summary>
        [DisplayName("Заказчик"), RuleRequiredField("WCustomer_Required", DefaultContexts.Save,
            "Не заполнено поле Заказчик")]
        public Customer AObject
        {
            get { return GetPropertyValue<Customer>("AObject"); }
            set { SetPropertyValue("AObject", value); }
        }

        #region Important Props

        /// <summary>
        /// This link is hidden in every view; XPO sets it when the item is added to the parent's
        /// collection.
        /// </summary>
        [Association("Order-WCustomer"), VisibleInLookupListView(false), VisibleInListView(false), VisibleInDetailView(false)]
        public OrderParameters Parent
        {
            get { return GetPropertyValue<OrderParameters>("Parent"); }
            set { SetPropertyValue("Parent", value); }
        }

        #endregion

        public string Name
        {
            get { return AObject != null ? AObject.Name : null; }
        }
    }
}
