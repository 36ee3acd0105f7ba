/*
 * Declares the parameters for product reports: a get-only list of categories added to the shared
 * report-parameter base, with deferred deletion turned off.
 */
using DevExpress.ExpressApp.DC;
using DevExpress.Persistent.Base;
using DevExpress.Xpo;
using System.Collections.Generic;
using System.ComponentModel;
using Fentania.Northwind.DC.Classifiers;
using Fentania.Reports;

namespace Fentania.Northwind.DC.Reports.Product
{
    [DeferredDeletion(false), DomainComponent]
    public interface ProductParameters : FentaniaReportParametersBase
    {
        IList<Category> Categories { get; }
    }
}
