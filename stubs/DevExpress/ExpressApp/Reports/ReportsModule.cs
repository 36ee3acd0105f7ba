// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.Generic;
using DevExpress.Persistent.BaseImpl;

namespace DevExpress.ExpressApp.Reports {
    // Keeps the application's reports: exports the report data class it is given.
    public sealed class ReportsModule : ModuleBase {
        public ReportsModule() {
            ReportDataType = typeof(ReportData);
        }
        public Type ReportDataType { get; set; }
        // Whether in-place reports (run on the current list or object) are offered; the setting is kept.
        public bool EnableInplaceReports { get; set; }
        protected override IEnumerable<Type> GetDeclaredExportedTypes() {
            return new[] { ReportDataType };
        }
    }
}
