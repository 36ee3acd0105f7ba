/*
 * Delete controller for the web platform. The delete operation's progress view is set up through
 * the web helper, so it gets the web dialog controller, with auto-close turned off.
 */
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Templates;
using DevExpress.ExpressApp;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp.Xpo;
using DevExpress.Xpo;
using DevExpress.Persistent.Base;
namespace Fentania.ManagedOperations.Web {
    public class WebManagedDeleteController : ManagedDeleteController {
        protected override void InitShowViewParameters(ActionBaseEventArgs e, ManagedOperation operation) {
            WebSyncManagedOperationHelper operationHelper = new WebSyncManagedOperationHelper(operation);
            operationHelper.InitShowViewParametersProgress(e.ShowViewParameters, false);
        }
    }
}
