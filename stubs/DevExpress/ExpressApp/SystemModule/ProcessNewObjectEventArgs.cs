// Stand-in for the DevExpress framework, which is not available here.
using System;

namespace DevExpress.ExpressApp.SystemModule {
    // A new object about to be added to the collection of the nested list it was made in; Handled
    // means a handler added it itself.
    public class ProcessNewObjectEventArgs : EventArgs {
        public ProcessNewObjectEventArgs(object newObject, IObjectSpace objectSpace, CollectionSourceBase currentCollectionSource) {
            NewObject = newObject;
            ObjectSpace = objectSpace;
            CurrentCollectionSource = currentCollectionSource;
        }
        public object NewObject { get; private set; }
        public IObjectSpace ObjectSpace { get; private set; }
        public CollectionSourceBase CurrentCollectionSource { get; private set; }
        public bool Handled { get; set; }
    }
}
