// Stand-in for the DevExpress framework, which is not available here.
using System;

namespace DevExpress.XtraEditors.Controls {
    public enum BorderStyles { Default, NoBorder, Simple }

    public delegate void ClosedEventHandler(object sender, ClosedEventArgs e);

    // After a popup closed: whether it was accepted.
    public class ClosedEventArgs : EventArgs {
        public ClosedEventArgs(bool accepted) {
            Accepted = accepted;
        }
        public bool Accepted { get; private set; }
    }
}
