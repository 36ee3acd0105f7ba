// Stand-in for the DevExpress framework, which is not available here.
using System.ComponentModel;

namespace DevExpress.XtraEditors.Controls {
    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);

    // An editor's value about to change from OldValue to NewValue; Cancel keeps the old one.
    public class ChangingEventArgs : CancelEventArgs {
        public ChangingEventArgs(object oldValue, object newValue) {
            OldValue = oldValue;
            NewValue = newValue;
        }
        public object OldValue { get; private set; }
        public object NewValue { get; set; }
    }
}
