// Stand-in for the DevExpress framework, which is not available here.
using System;

namespace DevExpress.ExpressApp.Actions {
    // An exception thrown while an action ran, with the action.
    public class ActionExecutionException : Exception {
        public ActionExecutionException(ActionBase action, Exception innerException)
            : base(innerException != null ? innerException.Message : null, innerException) {
            Action = action;
        }
        public ActionBase Action { get; private set; }
    }
}
