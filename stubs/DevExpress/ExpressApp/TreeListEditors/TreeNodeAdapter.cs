// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections;
using DevExpress.Persistent.Base.General;

namespace DevExpress.ExpressApp.TreeListEditors {
    // The tree of ITreeNode objects: their Parent, Children and Name.
    public class TreeNodeAdapter : TreeNodeInterfaceAdapter {
        public override bool HasChildren(object nodeObject) {
            ITreeNode node = nodeObject as ITreeNode;
            return node != null && node.Children != null && node.Children.Count > 0;
        }
        public override object GetParent(object nodeObject) {
            ITreeNode node = nodeObject as ITreeNode;
            return node != null ? node.Parent : null;
        }
        public override IEnumerable GetChildren(object nodeObject) {
            ITreeNode node = nodeObject as ITreeNode;
            return node != null ? node.Children : null;
        }
        public override string GetDisplayPropertyValue(object nodeObject) {
            ITreeNode node = nodeObject as ITreeNode;
            return node != null ? node.Name : Convert.ToString(nodeObject);
        }
        public override string DisplayPropertyName {
            get { return "Name"; }
        }
    }
}
