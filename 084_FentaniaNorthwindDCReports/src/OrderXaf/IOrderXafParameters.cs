/*
 * Declares the parameters for the order report: a start and end date-time plus lists of customers,
 * employees and shippers. It extends the shared report-parameter base and is visible in reports,
 * and deferred deletion is off, so removed parameter objects are not kept with a deletion mark.
 */
using DevExpress.ExpressApp.DC;
using DevExpress.Persistent.Base;
using DevExpress.Xpo;
using System;
using System.Collections.Generic;
using Fentania.Northwind.DC.Classifiers;
using Fentania.Reports;

namespace Fentania.Northwind.DC.Reports.OrderXaf
{
    [VisibleInReports(true)]
    [DeferredDeletion(false)]
    [DomainComponent, XafDisplayName("Параметры отчета 'Заказы'")]
    public interface IOrderXafParameters : FentaniaReportParametersBase
    {
        [XafDisplayName("Начало"), CustomAttribute("EditMask", "dd.MM.yyyy HH:mm"), CustomAttribute("DisplayFormat", "{0:dd.MM.yyyy HH:mm}")]
        DateTime DateBegin
        {
            get;
            set;
        }

        [XafDisplayName("Окончание"), CustomAttribute("EditMask", "dd.MM.yyyy HH:mm"), CustomAttribute("DisplayFormat", "{0:dd.MM.yyyy HH:mm}")]
        DateTime DateEnd
        {
            get;
            set;
        }

        /// <summary>
        /// These three collections have only getters, so callers change what they hold by adding or
        /// removing items rather than by assigning a new list.
        /// </summary>
        IList<Customer> Customers
        {
            get;
        }

        IList<Employee> Employees
        {
            get;
        }

        IList<Shipper> Shippers
        {
            get;
        }
    }
}
