/*
 * Runs an action once after a delay on a thread-pool timer, marshalling it onto a control's UI
 * thread. Start creates or re-arms a one-shot timer, so repeated calls postpone the run. Cancel
 * and Dispose destroy the timer. If the control is missing or has no handle and NullControlInvoke
 * is set, Start runs the action immediately.
 */
using System;
using System.Windows.Forms;
using static DevExpress.Persistent.Base.Tracing;
using System.Threading;

namespace Fentania.Win.Utils {
    public class DelayedActionHelper : IDisposable {

        private System.Threading.Timer _timer;

        public Action Action { get; private set; }
        public Control Control { get; set; }
        public int Delay { get; set; }
        public bool NullControlInvoke { get; set; }

        protected DateTime NextInvoke { get; set; }

        public DelayedActionHelper(Action action, Control control) {
            if (action == null) {
                throw new ArgumentNullException("action");
            }

            Action = action;
            Control = control;

            NextInvoke = DateTime.Now;
        }
                
        public void Start() {
            if (Control == null || !Control.IsHandleCreated) {
                if (NullControlInvoke) {
                    Action();
                    return;
                }
            }

            Tracer.LogVerboseValue("Delay, nextInvoke", DateTime.Now.AddMilliseconds(Delay).ToString("hh:mm:ss.fff"));
            if (_timer == null) {
                // A period of -1 makes the timer fire once, and Change restarts the countdown.
                // With Delay 300, a second Start after 200 ms moves the run to 500 ms after the
                // first call.
                _timer = new System.Threading.Timer(Invoke, null, Delay, -1);
            } else {
                _timer.Change(Delay, -1);
            }

        }

        private void Invoke(object state) {
            try {
                Tracer.LogVerboseValue("Delay, invoke", DateTime.Now.ToString("hh:mm:ss.fff"));
                // The callback runs on a timer thread, so the action goes through Control.Invoke;
                // a control without a handle skips the action.
                if (Control != null) {
                    if (Control.IsHandleCreated) {
                        Control.Invoke(Action);
                    }
                } else {
                    Action();
                }
            }
            catch (Exception e) {
                Tracer.LogError(e);
            }
        }

        public void Cancel() {
            Tracer.LogVerboseValue("Delay, cancelled", DateTime.Now.ToString("hh:mm:ss.fff"));
            if (_timer == null) {
                return;
            }
            _timer.Dispose();
            _timer = null;
        }

        public void Dispose() {
            Cancel();
        }
    }
}
