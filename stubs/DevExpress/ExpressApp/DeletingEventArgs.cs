// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections;

namespace DevExpress.ExpressApp {
    public class DeletingEventArgs : EventArgs {
        public DeletingEventArgs(IList objects) {
            Objects = objects;
        }
        public IList Objects { get; private set; }
    }
}
