// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.ComponentModel;

namespace DevExpress.ExpressApp.Actions {
    // An exception offered to handlers; a handler that deals with it sets Handled.
    public class HandleExceptionEventArgs : HandledEventArgs {
        public HandleExceptionEventArgs(Exception exception) {
            Exception = exception;
        }
        public Exception Exception { get; private set; }
    }
}
