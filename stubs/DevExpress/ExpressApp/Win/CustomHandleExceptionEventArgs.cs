// Stand-in for the DevExpress framework, which is not available here.
using System.ComponentModel;

namespace DevExpress.ExpressApp.Win {
    // An exception the application is about to show; a handler that shows it itself sets Handled.
    public class CustomHandleExceptionEventArgs : HandledEventArgs {
        public CustomHandleExceptionEventArgs(System.Exception exception) {
            Exception = exception;
        }
        public System.Exception Exception { get; private set; }
    }
}
