/*
 * Wraps one Employee reference as a persistent item in an OrderParameters employee list.
 * OrderParameters.GetCriteria collects each item's AObject to filter orders by Employee. The
 * Parent association pairs with OrderParameters.WEmployees. Name returns the employee's name, or
 * null when no employee is set. AfterConstruction adds nothing beyond the base call.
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
using Fentania.Northwind.Reports.Parameters;
using DevExpress.Persistent.Base;

namespace Fentania.Northwind.Reports.DataSourceObjects
{
    public class WEmployee : BaseObject
    {
        public WEmployee(Session session) : base(session) { }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        /// <summary>
        /// XAF validation refuses to save an item whose employee is empty.
        /// </summary>
        [DisplayName("Сотрудник"), RuleRequiredField("WEmployee_Required", DefaultContexts.Save, 
            "Не заполнено поле Сотрудник")]
        public Employee AObject
        {
            get { return GetPropertyValue<Employee>("AObject"); }
            set { SetPropertyValue("AObject", value); }
        }

        #region Important Props

        /// <summary>
        /// This link is hidden in every view; XPO sets it when the item is added to the parent's
        /// collection.
        /// </summary>
        [Association("Order-WEmployee"), VisibleInLookupListView(false), VisibleInListView(false), VisibleInDetailView(false)]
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
