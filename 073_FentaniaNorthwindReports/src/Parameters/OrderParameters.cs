/*
 * Stores a saved set of order-list filters: date bounds from the base class plus aggregated lists
 * of customers, employees and shippers, each item wrapping one reference. GetCriteria turns these
 * values into an XPO criteria over Order, and OrderService passes that criteria to GetObjects.
 * Because the lists are aggregated associations, deleting a parameters object also deletes its
 * items.
 */
using System;
using DevExpress.ExpressApp.DC;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.BaseImpl;
using DevExpress.Xpo;
using System.ComponentModel;
using DevExpress.ExpressApp.Model;
using Fentania.Northwind.Classifiers;
using Fentania.Northwind.Reports.DataSourceObjects;
using Fentania.Reports.Xpo;
using DevExpress.Xpo.Metadata;
using Fentania.Northwind.Documents;
using DevExpress.ExpressApp;
using System.Collections.Generic;
using AggregatedAttribute = DevExpress.Xpo.AggregatedAttribute;
using DevExpress.Data.Filtering;
using System.Linq;

namespace Fentania.Northwind.Reports.Parameters
{
    [DefaultProperty("Name"), Persistent, Custom("Caption", "Параметры списка заказов"), CreatableItem(true)]
    public class OrderParameters : BaseParameters
    {
        #region Constructors

        public OrderParameters(Session session) : base(session){}

        #endregion

        [VisibleInListView(false)]
        public OrderParameters This
        {
            get { return this; }
        }

        #region Public Props

        [System.ComponentModel.DisplayName("Заказчики"), Association("Order-WCustomer", typeof(WCustomer)), Aggregated]
        public XPCollection<WCustomer> WCustomers
        {
            get { return GetCollection<WCustomer>("WCustomers"); }
        }

        [Association("Order-WEmployee", typeof(WEmployee)), System.ComponentModel.DisplayName("Сотрудники"), Aggregated]
        public XPCollection<WEmployee> WEmployees
        {
            get { return GetCollection<WEmployee>("WEmployees"); }
        }

        [Association("Order-WShipper", typeof(WShipper)), System.ComponentModel.DisplayName("Грузоотправители"), Aggregated]
        public XPCollection<WShipper> WShippers
        {
            get { return GetCollection<WShipper>("WShippers"); }
        }

        #endregion

        public override CriteriaOperator GetCriteria()
        {
            var cr = base.GetCriteria();
            var crs = new List<CriteriaOperator>();

            // Reloads the object from the data store before its fields and lists are read.
            Reload();
            Session.GetKeyValue(this);

            // If an in-memory object space is available, the object is reloaded there as well, and
            // that space is disposed at once.
            var os = ObjectSpaceInMemory.CreateNew();
            if (os != null)
            {
                os.ReloadObject(this);
                os.Dispose();
            }
            // DateTime.MinValue marks an unset bound, and set bounds are inclusive. For example,
            // with DateBegin set and DateEnd left at MinValue, only DocDate >= DateBegin is added.
            if (DateBegin != DateTime.MinValue)
                crs.Add(new BinaryOperator("DocDate", DateBegin, BinaryOperatorType.GreaterOrEqual));
            if (DateEnd != DateTime.MinValue)
                crs.Add(new BinaryOperator("DocDate", DateEnd, BinaryOperatorType.LessOrEqual));
            // Each list is projected to its referenced objects and passed to AddInOperator with
            // the Order property it should match: Customer, Employee or ShipVia.
            AddInOperator(crs, WCustomers.Select(w1 => w1.AObject).ToList(), "Customer");
            AddInOperator(crs, WEmployees.Select(w1 => w1.AObject).ToList(), "Employee");
            AddInOperator(crs, WShippers.Select(w1 => w1.AObject).ToList(), "ShipVia");
            // CriteriaOperator.And skips null operands, so with no dates or lists the result is
            // just the base criteria.
            return CriteriaOperator.And(cr, CriteriaOperator.And(crs));
        }
    }
}
