/*
 * Makes report creation use a dialog whose Accept action is deactivated under its own key.
 */
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.SystemModule;
using Fentania.Reports.UI;

namespace Fentania.Reports.Web.UI
{
    public class WebReportCreator : ReportCreator
    {
        protected override DialogController GetDialogController(XafApplication application)
        {
            var result = application.CreateController<DialogController>();
            result.AcceptAction.Active["WebReportCreator"] = false;
            return result;
        }
    }
}
