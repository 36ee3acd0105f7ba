using System;

namespace Fentania.Win {
    /// <summary>
    /// Asks whether a window may close; a handler sets CanClose to false to keep it open.
    /// </summary>
    public class CanCloseEventArgs : EventArgs {
        public CanCloseEventArgs() {
            CanClose = true;
        }
        public bool CanClose { get; set; }
    }
}
