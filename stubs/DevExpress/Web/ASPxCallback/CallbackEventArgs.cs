// Stand-in for the DevExpress framework, which is not available here.
using System;

namespace DevExpress.Web.ASPxCallback {
    // A callback a control got from the client, with the parameter the client sent.
    public class CallbackEventArgs : EventArgs {
        public CallbackEventArgs(string parameter) {
            Parameter = parameter;
        }
        public string Parameter { get; private set; }
        public string Result { get; set; }
    }
    public delegate void CallbackEventHandler(object source, CallbackEventArgs e);
}
