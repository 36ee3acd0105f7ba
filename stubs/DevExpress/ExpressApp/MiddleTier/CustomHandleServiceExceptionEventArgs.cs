// Stand-in for the DevExpress framework, which is not available here.
using System;

namespace DevExpress.ExpressApp.MiddleTier {
    // A service's error: a handler that sets Handled keeps it from being thrown or logged.
    public class CustomHandleServiceExceptionEventArgs : EventArgs {
        public CustomHandleServiceExceptionEventArgs(object service, Exception exception) {
            Service = service;
            Exception = exception;
        }
        public object Service { get; private set; }
        public Exception Exception { get; private set; }
        public bool Handled { get; set; }
    }
}
