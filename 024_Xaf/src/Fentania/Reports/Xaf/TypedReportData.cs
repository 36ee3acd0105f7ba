/*
 * Extends the stored XAF report record with an IsMain flag and makes it create TypedXafReport
 * instances. When IsMain changes to true, every other TypedReportData in the same session with the
 * same DataTypeName gets the flag cleared.
 */
using System.ComponentModel;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Reports;
using DevExpress.Xpo;
using DevExpress.XtraReports.UI;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.BaseImpl;
using Fentania.Reports;
using DevExpress.Data.Filtering;


namespace Fentania.Reports.Xaf
{
    [XafDefaultProperty("ReportName")]
    [DeferredDeletion(false)]
    [DisplayName("Типовой отчет")]
    [VisibleInReports(false)]
    public class TypedReportData : ReportData
    {
        public TypedReportData(Session session) : base(session) { }

        private bool _isMain;
        [DisplayName("Основной")]
        public bool IsMain
        {
            get { return _isMain; }
            set { SetPropertyValue("IsMain", ref _isMain, value); }
        }

        /// <summary>
        /// Returning TypedXafReport lets reports created from this record take their data from
        /// DataSourceCollection, which the builder's cast relies on.
        /// </summary>
        protected override XafReport CreateReport()
        {
            return new TypedXafReport();
        }

        public TypedXafReport GetNewReport()
        {
            return CreateReport() as TypedXafReport;
        }

        protected override void OnChanged(string propertyName, object oldValue, object newValue) 
        {
            base.OnChanged(propertyName, oldValue, newValue);
            // Only a change to true cascades. Example: reports A and B share DataTypeName X;
            // setting A.IsMain to true queries every record except A's Oid with type X and sets
            // B.IsMain to false.
            if (propertyName == "IsMain" && (bool)newValue)
            {
                XPCollection<TypedReportData> reports = new XPCollection<TypedReportData>(this.Session,
                    CriteriaOperator.Parse("Oid <> ? AND DataTypeName = ? ", this.Oid, this.DataTypeName));
                foreach (var item in reports)
                {
                    // The property is set so that the change is tracked and saved; clearing the
                    // flag does not run this logic again for the other reports.
                    item.IsMain = false;
                }
            }
        }

    }
}
