// Stand-in for the DevExpress framework, which is not available here.
using System;

namespace DevExpress.ExpressApp.Editors {
    // An item of a list editor's control asks how it looks: Name is the member (column) it shows,
    // Item the appearance to set (an IAppearanceFormat), ContextObject the row's object.
    public class CustomizeAppearanceEventArgs : EventArgs {
        public CustomizeAppearanceEventArgs(string name, object item, object contextObject) {
            Name = name;
            Item = item;
            ContextObject = contextObject;
        }
        public string Name { get; private set; }
        public object Item { get; private set; }
        public object ContextObject { get; private set; }
    }
}
