// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace DevExpress.ExpressApp.Reports.Win {
    // The reports' Windows Forms module: the report designer and wizard (WinReportServiceController)
    // and the designer action on report lists (ReportsController).
    [ToolboxItem(false)]
    public sealed class ReportsWindowsFormsModule : ModuleBase {
        public ReportsWindowsFormsModule() {
            RequiredModuleTypes.Add(typeof(ReportsModule));
        }
        protected override IEnumerable<Type> GetDeclaredControllerTypes() {
            return new[] { typeof(WinReportServiceController), typeof(ReportsController) };
        }
    }
}
