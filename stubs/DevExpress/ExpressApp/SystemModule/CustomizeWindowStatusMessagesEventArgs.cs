// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.Generic;

namespace DevExpress.ExpressApp.SystemModule {
    // The status messages a window shows; handlers add their own.
    public class CustomizeWindowStatusMessagesEventArgs : EventArgs {
        public CustomizeWindowStatusMessagesEventArgs(IList<string> statusMessages) {
            StatusMessages = statusMessages;
        }
        public IList<string> StatusMessages { get; private set; }
    }
}
