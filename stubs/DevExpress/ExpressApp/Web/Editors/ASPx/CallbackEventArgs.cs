// Stand-in for the DevExpress framework, which is not available here.
using System;

namespace DevExpress.ExpressApp.Web.Editors.ASPx {
    // The argument of a client callback to an editor's control.
    public class CallbackEventArgs : EventArgs {
        public CallbackEventArgs(string argument) {
            Argument = argument;
        }
        public string Argument { get; private set; }
    }
}
