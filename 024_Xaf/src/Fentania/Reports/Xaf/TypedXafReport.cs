using System;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp;
using DevExpress.Persistent.BaseImpl;
using DevExpress.ExpressApp.Reports;
using System.ComponentModel;
using System.Drawing.Printing;
using DevExpress.XtraReports.UI;
using Fentania.Reports;


namespace Fentania.Reports.Xaf
{
    /// <summary>
    /// Report whose data source is supplied from outside through DataSourceCollection when its
    /// DataType is TypedReportData or a collection is supplied.
    /// </summary>
    public class TypedXafReport : XafReport
    {
        [Browsable(false)]
        public Object ParametersObject { get; set; }

        private BaseReportDataSource _datasource;
        [Browsable(false)]
        public BaseReportDataSource DataSourceCollection        
        {
            get { return _datasource; }
            set { _datasource = value; }
        }

        /// <summary>
        /// An externally assigned collection is used as is (the data a builder mined, also for a
        /// new parameter set whose data is not in the report's object space); a null
        /// DataSourceCollection leaves a TypedReportData report without data.
        /// </summary>
        protected override void InitializeDataSource()
        {
            if (this.DataType == typeof(TypedReportData) || DataSourceCollection != null)
            {
                this.DataSource = DataSourceCollection;
                return;
            }
            base.InitializeDataSource();
        }

        /// <summary>
        /// Skipping the base refresh keeps the printed data from being reloaded from the object
        /// space in place of the gathered collection.
        /// </summary>
        protected override void RefreshDataSourceForPrint()
        {
            if (this.DataType == typeof(TypedReportData))
            {
                return;
            }
            base.RefreshDataSourceForPrint();
        }
    }
}
