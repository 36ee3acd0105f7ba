// Stand-in for the DevExpress framework, which is not available here.
using System.Collections;

namespace DevExpress.ExpressApp.TreeListEditors {
    // How a tree list reads a tree out of objects: their parent, children and shown text.
    public abstract class TreeNodeInterfaceAdapter : DevExpress.ExpressApp.Controls.NodeObjectAdapter {
        public abstract bool HasChildren(object nodeObject);
        public abstract object GetParent(object nodeObject);
        public abstract IEnumerable GetChildren(object nodeObject);
        public abstract string GetDisplayPropertyValue(object nodeObject);
        public abstract string DisplayPropertyName { get; }
        private object rootValue;
        // The object whose children are the tree's roots (null: the objects with no parent);
        // a change raises Changed.
        public object RootValue {
            get { return rootValue; }
            set {
                if (Equals(rootValue, value)) return;
                rootValue = value;
                if (Changed != null) Changed(this, System.EventArgs.Empty);
            }
        }
        public bool HoldRootValue { get; set; }
        public event System.EventHandler Changed;
    }
}
