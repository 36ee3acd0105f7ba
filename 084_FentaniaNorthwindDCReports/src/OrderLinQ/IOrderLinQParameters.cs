/*
 * Declares the parameter set for an order-list report: a start and an end date-time the user
 * enters. It extends the shared report-parameter base, is marked visible in reports and turns
 * deferred deletion off.
 */
using DevExpress.ExpressApp.DC;
using DevExpress.Persistent.Base;
using DevExpress.Xpo;
using System;
using Fentania.Reports;

namespace Fentania.Northwind.DC.Reports.OrderLinQ
{
    [CustomAttribute("Caption", "Параметры списка заказов")]    
    [DeferredDeletion(false)]
    [VisibleInReports(true)]
    [DomainComponent]
    public interface IOrderLinQParameters : FentaniaReportParametersBase
    {
        /// <summary>
        /// Both dates use the same edit mask and display format (day, month, year, hours and
        /// minutes), so the entered and the shown values match; change the two strings together.
        /// </summary>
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
    }
}
