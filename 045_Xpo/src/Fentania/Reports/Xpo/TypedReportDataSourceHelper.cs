using DevExpress.Persistent.BaseImpl;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Utils;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.Validation;

namespace Fentania.Reports.Xpo
{
    public static class TypedReportDataSourceHelper
    {
        /// <summary>
        /// Entry point for typed report setup: creates the missing typed report objects.
        /// </summary>
        public static void InitializeTypedReports(IObjectSpace objectSpace)
        {
            Services.TypeReportInitHelper.InitializeTypeReporObjects(objectSpace);
        }
    }
}
