/*
 * Declares the order-list parameters that the order data miner reads to filter orders. They cover
 * customers, employees, shippers and a date-time range, on top of the shared report-parameter
 * base, with deferred deletion off.
 */
using System;
using System.Collections.Generic;
using DevExpress.ExpressApp.DC;
using DevExpress.Xpo;
using DevExpress.Persistent.Base;
using DevExpress.Data.Filtering;
using Fentania.Northwind.DC.Classifiers;
using Fentania.Reports;

namespace Fentania.Northwind.DC.Reports.Orders
{
    [CustomAttribute("Caption", "Параметры списка заказов")]
    [DomainComponent]
    [DeferredDeletion(false)]
    [VisibleInReports(true)]
    public interface IOrderParameters : FentaniaReportParametersBase 
    {
        /// <summary>
        /// The data miner adds a filter for a list only when it has items, so an empty list means
        /// no restriction on that property.
        /// </summary>
        IList<Customer> Customers { get; }
        IList<Employee> Employees { get; }
        IList<Shipper> Shippers { get; }


        /// <summary>
        /// DateTime.MinValue on either date means that side of the range is open. For example, if
        /// only DateEnd is set, every order up to that moment is included.
        /// </summary>
        [XafDisplayName("Начало"), CustomAttribute("DisplayFormat", "{0:dd.MM.yyyy HH:mm}"), CustomAttribute("EditMask", "dd.MM.yyyy HH:mm")]
        DateTime DateBegin
        {
            get;
            set;
        }

        [XafDisplayName("Окончание"), CustomAttribute("DisplayFormat", "{0:dd.MM.yyyy HH:mm}"), CustomAttribute("EditMask", "dd.MM.yyyy HH:mm")]
        DateTime DateEnd
        {
            get;
            set;
        }
    }
}
