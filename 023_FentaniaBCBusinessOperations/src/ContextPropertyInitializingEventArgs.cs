/*
 * Carries the business operation and view for an event raised while a context property is
 * initialized; Handled lets a handler mark it as done.
 */
using System.ComponentModel;
using DevExpress.ExpressApp;

namespace Fentania.BC.BusinessOperations {
    public class ContextPropertyInitializingEventArgs : HandledEventArgs {
        public readonly IBusinessOperation BusinessOperation;
        public readonly View View;
        public ContextPropertyInitializingEventArgs(IBusinessOperation businessOperation, View view) {
            BusinessOperation = businessOperation;
            View = view;
        }
    }
}
