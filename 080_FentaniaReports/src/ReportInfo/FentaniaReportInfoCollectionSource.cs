/*
 * Read-only collection source that lists one FentaniaReportInfo per report node in the application
 * model, rather than querying stored data. Adding, removing and criteria are all turned off, so
 * any filter passed in is ignored. The object space must be an XPObjectSpace, because each info
 * object is built on its session.
 */
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Xpo;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using System;
using System.ComponentModel;
using System.Linq;
using Fentania.Model;
using Fentania.Reports.Model;

namespace Fentania.Reports.ReportInfo
{
    public class FentaniaReportInfoCollectionSource : CollectionSource
    {
        public FentaniaReportInfoCollectionSource(IObjectSpace objectSpace, Type objectType, CollectionSourceMode mode) :
            base(objectSpace, objectType, false, mode)
        {
            SetAllowAdd(false);
            SetAllowRemove(false);
        }

        public override bool CanApplyCriteria
        {
            get { return false; }
        }

        protected override object CreateCollection()
        {
            var bindingList = new BindingList<FentaniaReportInfo>();
            
            IModelFentaniaReports reports = FentaniaModule.Application.Model.Fentania().Reporting().Reports;
            // Any object space that is not an XPObjectSpace throws InvalidCastException here.
            var objectSpace = (XPObjectSpace) ObjectSpace;

            var session = objectSpace.Session;
            // Lazy projection: the info objects are created during the loop below, in the model's
            // node order.
            var fentaniaReports = reports.Select(report => new FentaniaReportInfo(session, report));
            
            foreach (var report in fentaniaReports)
            {
                bindingList.Add(report);
            }

            return bindingList;
        }

        protected override void ApplyCriteriaCore(CriteriaOperator criteria)
        {
            // CanApplyCriteria is always false here, so the base call never runs.
            if (CanApplyCriteria)
            {
                base.ApplyCriteriaCore(criteria);
            }
        }
    }
}
