// Stand-in for the DevExpress framework, which is not available here.
using System.Collections;

namespace DevExpress.ExpressApp.TreeListEditors {
    // How a tree list reads a tree out of objects: their parent, children and shown text.
    public abstract class TreeNodeInterfaceAdapter {
        public abstract bool HasChildren(object nodeObject);
        public abstract object GetParent(object nodeObject);
        public abstract IEnumerable GetChildren(object nodeObject);
        public abstract string GetDisplayPropertyValue(object nodeObject);
        public abstract string DisplayPropertyName { get; }
    }
}
