// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace DevExpress.ExpressApp.Reports.Web {
    // The reports' ASP.NET module: report previews in the web application (WebReportServiceController).
    [ToolboxItem(false)]
    public sealed class ReportsAspNetModule : ModuleBase {
        public ReportsAspNetModule() {
            RequiredModuleTypes.Add(typeof(ReportsModule));
        }
        protected override IEnumerable<Type> GetDeclaredControllerTypes() {
            return new[] { typeof(WebReportServiceController) };
        }
    }
}
