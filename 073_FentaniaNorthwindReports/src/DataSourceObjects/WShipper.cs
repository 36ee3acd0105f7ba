/*
 * Wraps one Shipper reference as a persistent item in an OrderParameters shipper list.
 * OrderParameters.GetCriteria collects each item's AObject to filter orders by their ShipVia
 * property. The Parent association pairs with OrderParameters.WShippers. Name returns the
 * shipper's name, or null when no shipper is set. AfterConstruction adds nothing beyond the base
 * call.
 */
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model;
using DevExpress.Persistent.Validation;
using DevExpress.Persistent.BaseImpl;
using DevExpress.Xpo;
using Fentania.BC.Xpo;
using Fentania.Northwind.Classifiers;
using DisplayNameAttribute = System.ComponentModel.DisplayNameAttribute;
using Fentania.Reports.Xpo;
using DevExpress.Persistent.Base;
using Fentania.Northwind.Reports.Parameters;

namespace Fentania.Northwind.Reports.DataSourceObjects
{
    public class WShipper : BaseObject
    {
        public WShipper(Session session) : base(session) { }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        /// <summary>
        /// XAF validation refuses to save an item whose shipper is empty.
        /// </summary>
        [DisplayName("Грузоотправитель"), RuleRequiredField("WShipper_Required", DefaultContexts.Save, 
            "Не заполнено поле Грузоотправитель")]
        public Shipper AObject
        {
            get { return GetPropertyValue<Shipper>("AObject"); }
            set { SetPropertyValue("AObject", value); }
        }

        #region Important Props

        /// <summary>
        /// This link is hidden in every view; XPO sets it when the item is added to the parent's
        /// collection.
        /// </summary>
        [Association("Order-WShipper"), VisibleInLookupListView(false), VisibleInListView(false), VisibleInDetailView(false)]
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
