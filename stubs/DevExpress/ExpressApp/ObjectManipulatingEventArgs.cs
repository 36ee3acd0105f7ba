// Stand-in for the DevExpress framework, which is not available here.
using System;

namespace DevExpress.ExpressApp {
    public class ObjectManipulatingEventArgs : EventArgs {
        public ObjectManipulatingEventArgs(object obj) {
            Object = obj;
        }
        public object Object { get; private set; }
    }
}
