/*
 * Domain component for the test Excel report's parameters: a period, two flags and three selection
 * lists. Both dates are shown and edited as day.month.year hour:minute, and nothing here checks
 * that DateBegin is before DateEnd.
 */
using System;
using System.Collections.Generic;
using DevExpress.ExpressApp.DC;
using DevExpress.Xpo;
using Fentania.Northwind.DC.Classifiers;
using Fentania.Reports;

namespace Fentania.Northwind.DC.Excel.Order
{
    [DomainComponent, DeferredDeletion(false)]
    public interface ITestExcelParameter : FentaniaReportParametersBase
    {
        [XafDisplayName("Начало"), Custom("DisplayFormat", "{0:dd.MM.yyyy HH:mm}"), Custom("EditMask", "dd.MM.yyyy HH:mm")]
        DateTime DateBegin { get; set; }

        [XafDisplayName("Окончание"), Custom("DisplayFormat", "{0:dd.MM.yyyy HH:mm}"), Custom("EditMask", "dd.MM.yyyy HH:mm")]
        DateTime DateEnd { get; set; }

        [XafDisplayName("Фото")]
        Boolean IsFoto { get; set; }
        [XafDisplayName("Формат")]
        Boolean IsFormat { get; set; }

        /// <summary>
        /// The lists have getters only, so callers add or remove items but never replace a list.
        /// </summary>
        IList<Customer> Customers { get; }
        IList<Employee> Employees { get; }
        IList<Shipper> Shippers { get; }
    }
}
