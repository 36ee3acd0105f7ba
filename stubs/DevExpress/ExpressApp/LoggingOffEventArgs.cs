// Stand-in for the DevExpress framework, which is not available here.
using System.ComponentModel;

namespace DevExpress.ExpressApp {
    public class LoggingOffEventArgs : CancelEventArgs {
        public LoggingOffEventArgs(object logonParameters, bool canCancel) {
            LogonParameters = logonParameters;
            CanCancel = canCancel;
        }
        public object LogonParameters { get; private set; }
        public bool CanCancel { get; private set; }
    }
}
