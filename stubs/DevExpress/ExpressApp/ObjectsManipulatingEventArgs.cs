// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections;

namespace DevExpress.ExpressApp {
    public class ObjectsManipulatingEventArgs : EventArgs {
        public ObjectsManipulatingEventArgs(ICollection objects) {
            Objects = objects;
        }
        public ICollection Objects { get; private set; }
    }
}
