/*
 * Refreshes the active view on a thread-pool timer whose period is RefreshTimeout seconds, and
 * starts that timer when the controller is activated. The callback marshals onto the template
 * form's UI thread with Invoke. It skips the refresh when the view or object space is disposed or
 * has unsaved changes.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using DevExpress.ExpressApp;
using DevExpress.Persistent.Base;

namespace Fentania.Win
{
    public class WinAutoRefreshViewController : AutoRefreshViewController {
        private System.Threading.Timer _timer;
        private volatile bool isRrefreshing;
        
        /// <summary>
        /// A timeout of 0 or less disables auto-refresh. An existing timer is retimed instead of
        /// recreated; for example, 30 seconds gives a due time and period of 30000 ms.
        /// </summary>
        protected override void StartAutoRefreshCore() {
            if(RefreshTimeout <= 0)
                return;
            if(_timer == null)
                _timer = new System.Threading.Timer(RefreshDataStore, null, RefreshTimeout * 1000, RefreshTimeout * 1000);
            else
                _timer.Change(RefreshTimeout * 1000, RefreshTimeout * 1000);
        }
        
        protected override void StopAutoRefreshCore() {
            if(_timer == null) return;
            _timer.Dispose();
            _timer = null;
        }
        
        /// <summary>
        /// Runs on a thread-pool thread. The form check avoids Invoke on a control without a
        /// handle, and exceptions are logged rather than left unhandled in the timer callback.
        /// </summary>
        private void RefreshDataStore(object state) {
            try {
                var xtraForm = Frame.Template as System.Windows.Forms.Control;
                if((xtraForm != null) && xtraForm.IsHandleCreated && !xtraForm.IsDisposed)
                    xtraForm.Invoke(new Action(RefreshXtraForm));
            }
            catch(Exception ex) {
                Tracing.Tracer.LogError(ex);
            }
        }
        
        private void RefreshXtraForm() {
            if((View == null) || View.IsDisposed)
                return;
            if((View.ObjectSpace == null) || View.ObjectSpace.IsDisposed)
                return;
            try {
                if (isRrefreshing) return;
                isRrefreshing = true;
                // Unsaved edits in the object space are never overwritten by an automatic refresh.
                if (!View.ObjectSpace.IsModified)
                    DoRefresh();
            }
            finally { 
                isRrefreshing = false;
            }
        }
        
        protected override void OnActivated() {
            base.OnActivated();
            StartAutoRefresh();
        }
    }
}
