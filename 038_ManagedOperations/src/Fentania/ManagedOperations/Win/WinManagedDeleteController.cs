/*
 * Delete operations started by the base controller get their progress window prepared through the
 * Win helper.
 */
using System.Windows.Forms;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Win;
using DevExpress.ExpressApp.Win.Core;

namespace Fentania.ManagedOperations.Win
{
    public class WinManagedDeleteController : ManagedDeleteController
    {
        protected override void InitShowViewParameters(ActionBaseEventArgs e, ManagedOperation operation)
        {
            var helper = new WinSyncManagedOperationHelper(operation);
            // The helper is built around this operation.
            helper.InitShowViewParametersProgress(e.ShowViewParameters, false);
        }
    }
}
