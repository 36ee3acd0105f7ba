/*
 * Replaces the default handling of a selected row in the report info list. Selecting a
 * FentaniaReportInfo opens a new copy of it in a modal popup detail view, with a dialog controller
 * whose Cancel button is hidden. The handler is attached to ListViewProcessCurrentObjectController
 * on activation and detached on deactivation. Rows of other types fall through to default
 * processing.
 */
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.SystemModule;

namespace Fentania.Reports.ReportInfo
{
    public class FentaniaReportInfoListViewController : ViewController<ListView>
    {
        private ListViewProcessCurrentObjectController _processCurrentObjectController;

        public FentaniaReportInfoListViewController()
        {
            TargetObjectType = typeof(FentaniaReportInfo);
        }
        
        protected override void OnActivated()
        {
            base.OnActivated();
            // The found controller is kept so that OnDeactivated detaches from the same instance.
            if ((_processCurrentObjectController = Frame.GetController<ListViewProcessCurrentObjectController>()) != null)
            {
                _processCurrentObjectController.CustomProcessSelectedItem +=
                    ProcessCurrentObjectController_CustomProcessSelectedItem;
            }
        }

        protected override void OnDeactivated()
        {
            if (_processCurrentObjectController != null)
            {
                _processCurrentObjectController.CustomProcessSelectedItem -=
                    ProcessCurrentObjectController_CustomProcessSelectedItem;
            }
            base.OnDeactivated();
        }

        private void ProcessCurrentObjectController_CustomProcessSelectedItem(object sender, CustomProcessListViewSelectedItemEventArgs e)
        {
            var reportInfo = e.InnerArgs.CurrentObject as FentaniaReportInfo;
            if (reportInfo == null)
            {
                return;
            }
            var processCurrentObjectController = (ListViewProcessCurrentObjectController)sender;
            // A new info object is built from the same model node on the detail view's object
            // space session, instead of reusing the list item from the list's object space.
            IObjectSpace objectSpace = Application.GetObjectSpaceToShowDetailViewFrom(processCurrentObjectController.Frame, reportInfo.GetType());
            var newReportInfo = new FentaniaReportInfo(((DevExpress.ExpressApp.Xpo.XPObjectSpace)objectSpace).Session, reportInfo.Model);
            e.InnerArgs.ShowViewParameters.CreatedView = Application.CreateDetailView(objectSpace, newReportInfo, null);
            e.InnerArgs.ShowViewParameters.TargetWindow = TargetWindow.NewModalWindow;
            e.InnerArgs.ShowViewParameters.Context = TemplateContext.PopupWindow;

            var dialogController = Application.CreateController<DialogController>();
            // Cancel is hidden under this controller's key, which leaves Accept as the dialog's
            // button.
            dialogController.CancelAction.Active["FentaniaReportInfoListViewController"] = false;

            e.InnerArgs.ShowViewParameters.Controllers.Add(dialogController);
            // Handled stops the default processing from also opening a view.
            e.Handled = true;
        }
    }
}
