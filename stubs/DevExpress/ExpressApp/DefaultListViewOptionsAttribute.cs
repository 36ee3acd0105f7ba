// Stand-in for the DevExpress framework, which is not available here.
using System;

namespace DevExpress.ExpressApp {
    // Where a list view's row for new objects is shown.
    public enum NewItemRowPosition { None, Top, Bottom }

    // How a class's list views are edited by default.
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface)]
    public class DefaultListViewOptionsAttribute : Attribute {
        public DefaultListViewOptionsAttribute(bool allowEdit, NewItemRowPosition newItemRowPosition) {
            AllowEdit = allowEdit;
            NewItemRowPosition = newItemRowPosition;
        }
        public bool AllowEdit { get; private set; }
        public NewItemRowPosition NewItemRowPosition { get; private set; }
    }
}
