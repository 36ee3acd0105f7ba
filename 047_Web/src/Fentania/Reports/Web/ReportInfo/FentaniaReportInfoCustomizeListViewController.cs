/*
 * Switches off the frame's ListViewController while a list view of FentaniaReportInfo objects is
 * shown, and restores it when the view deactivates.
 */
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Web.SystemModule;
using Fentania.Reports.ReportInfo;

namespace Fentania.Reports.Web.ReportInfo
{
    /// <summary>
    /// Applies only to list views of FentaniaReportInfo objects.
    /// </summary>
    public class FentaniaReportInfoCustomizeListViewController : ViewController<ListView>
    {
        private ListViewController _listViewController;
        public FentaniaReportInfoCustomizeListViewController()
        {
            TargetObjectType = typeof(FentaniaReportInfo);
        }
        protected override void OnActivated()
        {
            base.OnActivated();
            if ((_listViewController = Frame.GetController<ListViewController>()) != null)
            {
                // This literal key must match the one removed in OnDeactivated. Removing the key,
                // instead of setting it to true, leaves any other keys in control of the
                // ListViewController's active state.
                _listViewController.Active["FentaniaReportInfoCustomizeListViewController"] = false;
            }            
        }
        protected override void OnDeactivated()
        {
            if (_listViewController != null)
            {
                _listViewController.Active.RemoveItem("FentaniaReportInfoCustomizeListViewController");
            }
            base.OnDeactivated();
        }
    }
}
