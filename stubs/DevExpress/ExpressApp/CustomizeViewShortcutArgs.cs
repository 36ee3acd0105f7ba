// Stand-in for the DevExpress framework, which is not available here.
using System;

namespace DevExpress.ExpressApp {
    public class CustomizeViewShortcutArgs : EventArgs {
        public CustomizeViewShortcutArgs(ViewShortcut viewShortcut) {
            ViewShortcut = viewShortcut;
        }
        public ViewShortcut ViewShortcut { get; private set; }
    }
}
