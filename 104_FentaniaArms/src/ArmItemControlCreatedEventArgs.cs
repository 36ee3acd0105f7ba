using System;
using DevExpress.ExpressApp.Actions;

namespace Fentania.Arms {
    /// <summary>
    /// Raised by a navigation control after it made the control (menu item, node) of an arm item.
    /// </summary>
    public class ArmItemControlCreatedEventArgs : EventArgs {
        public ArmItemControlCreatedEventArgs(ChoiceActionItem item, object control) {
            Item = item;
            Control = control;
        }
        public ChoiceActionItem Item { get; private set; }
        public object Control { get; private set; }
    }
}
