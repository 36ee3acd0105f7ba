// Stand-in for the DevExpress framework, which is not available here.
using System;

namespace DevExpress.ExpressApp {
    // Raised before a detail view is made; a handler may supply the view itself.
    public class DetailViewCreatingEventArgs : EventArgs {
        public DetailViewCreatingEventArgs(string viewId, IObjectSpace objectSpace, object obj, bool isRoot) {
            ViewID = viewId;
            ObjectSpace = objectSpace;
            Obj = obj;
            IsRoot = isRoot;
        }
        public string ViewID { get; set; }
        public IObjectSpace ObjectSpace { get; private set; }
        public object Obj { get; private set; }
        public bool IsRoot { get; private set; }
        public DetailView View { get; set; }
    }
}
