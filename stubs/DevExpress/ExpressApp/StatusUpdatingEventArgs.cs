// Stand-in for the DevExpress framework, which is not available here.
using System;

namespace DevExpress.ExpressApp {
    public class StatusUpdatingEventArgs : EventArgs {
        public StatusUpdatingEventArgs(string message) {
            Message = message;
        }
        public string Message { get; private set; }
    }
}
