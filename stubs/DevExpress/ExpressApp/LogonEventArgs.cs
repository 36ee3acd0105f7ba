// Stand-in for the DevExpress framework, which is not available here.
using System;

namespace DevExpress.ExpressApp {
    public class LogonEventArgs : EventArgs {
        public LogonEventArgs(object logonParameters) {
            LogonParameters = logonParameters;
        }
        public object LogonParameters { get; private set; }
    }
}
