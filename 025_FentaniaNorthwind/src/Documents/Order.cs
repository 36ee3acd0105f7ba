/*
 * A persistent order document holding a customer, an employee, freight, dates, shipping fields and
 * an aggregated list of detail lines. A new order starts as Draft. When a settings accessor
 * exists, the new order also takes its default employee and shipped date from the root settings.
 * Through IStatusSupport, the status-change info lives in the public StatusModify field. Through
 * IDeletedNumbersSupport, numerator indexes are kept per member name in RealIndex, which is
 * persisted as a string by its value converter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.ExpressApp.Model;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.Validation;
using DevExpress.Xpo;
using Fentania.BC;
using Fentania.BC.Numerators;
using Fentania.BC.Settings;
using Fentania.BC.Xpo;
using Fentania.Northwind.Classifiers;
using Fentania.Northwind.Model;

namespace Fentania.Northwind.Documents
{
    /// <summary>
    /// DeferredDeletion(false) makes XPO remove deleted orders from the table instead of keeping
    /// them marked as deleted. The BOCategory criterion matches orders whose Customer Oid equals
    /// the formatted {0:Oid} value.
    /// </summary>
    [ModelDefault("PeriodFilterProperty", "RequiredDate")]
    [DefaultClassOptions]
    [CustomAttribute("GroupName", "Documents")]
    [BOCategory("Customers", typeof(Customer), "Customer.Oid = '{0:Oid}'")]
    [DeferredDeletion(false)]
    public class Order : DocumentBase, IStatusSupport, IDeletedNumbersSupport
    {
        public Order(Session session)
            : base(session)
        {
        }

        /// <summary>
        /// New orders start in the Draft status. Defaults come from root settings only when a
        /// settings accessor exists.
        /// </summary>
        public override void AfterConstruction()
        {
            // XPO calls AfterConstruction for newly created objects, not for ones loaded from the
            // database, so these defaults do not overwrite stored values.
            base.AfterConstruction();
            this.CurrentStatus = StatusTypes.Draft;

            // Without an accessor, Employee stays null and ShippedDate keeps DateTime.MinValue.
            if (SettingsAccessor.Instance == null)
                return;

            Employee emp1 = ((IModelNorthwindSettings)(object)SettingsAccessor.Instance.GetRootSettings()).Documents.Order.Employee.Value;
            if (emp1 != null)
            {
                // The settings employee may come from another session. It is looked up again by
                // Oid in this order's session, because XPO does not allow references across
                // sessions. If that lookup finds nothing, Employee stays unset.
                Employee emp2 = this.Session.GetObjectByKey<Employee>(emp1.Oid);
                if (emp2 != null)
                    Employee = emp2;
            }

            // Root settings are read a second time here. The shipped date is copied whatever it
            // holds, including DateTime.MinValue.
            ShippedDate = ((IModelNorthwindSettings)(object)SettingsAccessor.Instance.GetRootSettings()).Documents.Order.ShippedDate.Value;

        }

        /// <summary>
        /// On save, validation rejects an order whose Customer is null and shows the given message.
        /// </summary>
        [RuleRequiredField("Order.Customer_Required", DefaultContexts.Save, "Не заполнено поле Заказчик")]
        public Customer Customer
        {
            get { return GetPropertyValue<Customer>("Customer"); }
            set { SetPropertyValue<Customer>("Customer", value); }
        }

        /// <summary>
        /// Aggregated makes the detail lines part of the order, so they are deleted with it and
        /// edited in its context. GetCollection builds the collection on first access and pairs it
        /// with OrderDetails.Order through the shared association name.
        /// </summary>
        [Association("Order-Details", typeof( OrderDetails )), Aggregated]
        public XPCollection<OrderDetails> OrderDetails
        {
            get
            {
                return GetCollection<OrderDetails>("OrderDetails");
            }
        }

        public Employee Employee
        {
            get { return GetPropertyValue<Employee>("Employee"); }
            set { SetPropertyValue<Employee>("Employee", value); }
        }

        [VisibleInLookupListView(false)]
        public Decimal Freight
        {
            get { return GetPropertyValue<Decimal>("Freight"); }
            set { SetPropertyValue<Decimal>("Freight", value); }
        }

        [VisibleInLookupListView(false)]
        public DateTime RequiredDate
        {
            get { return GetPropertyValue<DateTime>("RequiredDate"); }
            set { SetPropertyValue<DateTime>("RequiredDate", value); } 
        }

        /// <summary>
        /// Size(60) caps this column at 60 characters. The other Ship strings are capped the same
        /// way at 15, 40 or 10.
        /// </summary>
        [Size(60)]
        [VisibleInLookupListView(false)]
        [VisibleInListView(false)]
        public string ShipAddress
        {
            get { return GetPropertyValue<string>("ShipAddress"); }
            set { SetPropertyValue<string>("ShipAddress", value); }
        }

        [Size(15)]
        [VisibleInLookupListView(false)]
        [VisibleInListView(false)]
        public string ShipCity
        {
            get { return GetPropertyValue<string>("ShipCity"); }
            set { SetPropertyValue<string>("ShipCity", value); }
        }

        [VisibleInLookupListView(false)]
        [VisibleInListView(false)]
        [Size(15)]
        public string ShipCountry
        {
            get { return GetPropertyValue<string>("ShipCountry"); }
            set { SetPropertyValue<string>("ShipCountry", value); }
        }

        [VisibleInLookupListView(false)]
        [Size(40)]
        [VisibleInListView(false)]
        public string ShipName
        {
            get { return GetPropertyValue<string>("ShipName"); }
            set { SetPropertyValue<string>("ShipName", value); }
        }

        [VisibleInListView(false)]
        [VisibleInLookupListView(false)]
        public DateTime ShippedDate
        {
            get { return GetPropertyValue<DateTime>("ShippedDate"); }
            set { SetPropertyValue<DateTime>("ShippedDate", value); }
        }

        [Size(10)]
        [VisibleInLookupListView(false)]
        [VisibleInListView(false)]
        public string ShipPostalCode
        {
            get { return GetPropertyValue<string>("ShipPostalCode"); }
            set { SetPropertyValue<string>("ShipPostalCode", value); }
        }

        [VisibleInLookupListView(false)]
        [VisibleInListView(false)]
        [Size(15)]
        public string ShipRegion
        {
            get { return GetPropertyValue<string>("ShipRegion"); }
            set { SetPropertyValue<string>("ShipRegion", value); }
        }

        [VisibleInListView(false)]
        [VisibleInLookupListView(false)]
        public Shipper ShipVia
        {
            get { return GetPropertyValue<Shipper>("ShipVia"); }
            set { SetPropertyValue<Shipper>("ShipVia", value); }
        }

        /// <summary>
        /// Maps a member name to a long index. It starts as an empty dictionary, so lookups never
        /// meet a null dictionary on a new order.
        /// </summary>
        Dictionary<string, long> realIndex = new Dictionary<string, long>();
        [Browsable(false)]
        [ValueConverter(typeof(DictionaryToStringConverter))]
        public Dictionary<string, long> RealIndex
        {
            get { return realIndex; }
            // The setter replaces the whole dictionary and raises change notification.
            // SetRealIndex below edits the existing instance in place instead.
            set { SetPropertyValue("RealIndex", ref realIndex, value); }
        }

        #region IStatusSupport Members
        /// <summary>
        /// Holds the executor and date of the last status change. The explicit IStatusSupport
        /// property below exposes it.
        /// </summary>
        [Browsable(false)]
        public ActionInfo StatusModify;

        /// <summary>
        /// NonCloneable keeps this value from being copied when an order is cloned, so a clone
        /// keeps its own status.
        /// </summary>
        [NonCloneable]
        public StatusTypes CurrentStatus
        {
            get { return GetPropertyValue<StatusTypes>("CurrentStatus"); }
            set { SetPropertyValue("CurrentStatus", value); }
        }

        /// <summary>
        /// Obsolete with error set to true makes any compiled reference fail. The property is not
        /// stored and only forwards to StatusModify.Executor.
        /// </summary>
        [VisibleInListView(false)]
        [VisibleInLookupListView(false)]
        [Browsable(false)]
        [NonPersistent]
        [Obsolete("Use StatusModify", true)]
        public string LastStatusModifyUser
        {
            get { return StatusModify.Executor; }
            set { StatusModify.Executor = value; }
        }

        [VisibleInListView(false)]
        [VisibleInLookupListView(false)]
        [Browsable(false)]
        [NonPersistent]
        [Obsolete("Use StatusModify", true)]
        public DateTime LastStatusModifyDate
        {
            // When StatusModify.Date is null, the getter returns DateTime.MinValue instead of
            // reading Value.
            get { return StatusModify.Date == null ? DateTime.MinValue : StatusModify.Date.Value; }
            set { StatusModify.Date = value; }
        }
        ActionInfo IStatusSupport.StatusModify
        {
            get { return StatusModify; }
            set { StatusModify = value; }
        }
        #endregion
        #region IDeletedNumbersSupport members
        /// <summary>
        /// Returns 0 for a member with no stored index, otherwise the stored value. For example,
        /// after SetRealIndex(n, "Number", 5), GetRealIndex(n, "Number") gives 5 and any other
        /// member gives 0. The lookup uses the member name alone.
        /// </summary>
        long IDeletedNumbersSupport.GetRealIndex(NumeratorBase numerator, string member)
        {
            if (!RealIndex.ContainsKey(member))
                return default(long);
            return RealIndex[member];
        }
        /// <summary>
        /// Adds the member on first use and overwrites it afterwards, so a repeated member name
        /// never reaches Add and cannot throw there.
        /// </summary>
        void IDeletedNumbersSupport.SetRealIndex(NumeratorBase numerator, string member, long value)
        {
            if (RealIndex.ContainsKey(member))
                RealIndex[member] = value;
            else
                RealIndex.Add(member, value);
        }
        #endregion
    }
}
