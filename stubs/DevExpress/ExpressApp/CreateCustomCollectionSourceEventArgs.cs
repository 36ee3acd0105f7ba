// Stand-in for the DevExpress framework, which is not available here.
using System;

namespace DevExpress.ExpressApp {
    // Lets a handler give a list view its own collection source.
    public class CreateCustomCollectionSourceEventArgs : EventArgs {
        public CreateCustomCollectionSourceEventArgs(IObjectSpace objectSpace, Type objectType, string listViewId, CollectionSourceMode mode) {
            ObjectSpace = objectSpace;
            ObjectType = objectType;
            ListViewID = listViewId;
            Mode = mode;
        }
        public IObjectSpace ObjectSpace { get; private set; }
        public Type ObjectType { get; private set; }
        public string ListViewID { get; private set; }
        public CollectionSourceMode Mode { get; private set; }
        public CollectionSourceBase CollectionSource { get; set; }
    }
}
