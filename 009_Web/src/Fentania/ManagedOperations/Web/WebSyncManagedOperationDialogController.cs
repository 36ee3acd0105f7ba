/*
 * Web progress dialog controller that handles auto-refresh ticks and the Cancel action while
 * active. Once the operation is finalized, a refresh closes the window if AutoCloseWindow is set
 * and then updates the actions. Pressing Cancel is then suppressed, and the browser shows an alert
 * followed by a forced refresh instead.
 */
using System;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Templates;
using DevExpress.ExpressApp;
using DevExpress.Data.Filtering;

using DevExpress.ExpressApp.Xpo;
using DevExpress.Xpo;
using DevExpress.Persistent.BaseImpl;

using Fentania.ManagedOperations;
using System.ComponentModel;
using DevExpress.ExpressApp.Web;
using Fentania.Web;

namespace Fentania.ManagedOperations.Web {
    public class WebSyncManagedOperationDialogController : SyncManagedOperationDialogController {
        protected override void OnActivated() {
            base.OnActivated();
            AutoRefreshViewController.Refreshed += new EventHandler(AutoRefreshViewController_Refreshed);
            CancelAction.Executing += new CancelEventHandler(CancelAction_Executing);
        }

        private string GetScript() {
            // The cast requires the auto-refresh controller to be the web variant; the
            // force-refresh script runs right after the alert is dismissed.
            return @"alert('Операция завершенна.');" + ((WebAutoRefreshViewController)AutoRefreshViewController).GetForceRefreshScript();
        }

        void CancelAction_Executing(object sender, CancelEventArgs e) {
            if(IsOperationFinalized) {
                e.Cancel = true;
                // Without a current request window there is nowhere to register the script, so the
                // cancel is still suppressed but no message appears.
                if(WebWindow.CurrentRequestWindow == null) {
                    return;
                }
                WebWindow.CurrentRequestWindow.RegisterClientScript("MessageEndOperation", GetScript(), true);
            }
        }
        protected override void OnDeactivated() {
            AutoRefreshViewController.Refreshed -= new EventHandler(AutoRefreshViewController_Refreshed);
            CancelAction.Executing -= new CancelEventHandler(CancelAction_Executing);
            base.OnDeactivated();
        }

        void AutoRefreshViewController_Refreshed(object sender, EventArgs e) {
            if(IsOperationFinalized && AutoCloseWindow) {
                Window.Close();
            }
            if(IsOperationFinalized) {
                UpdateActions();
            }
        }
    }
}
