// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Linq;

namespace DevExpress.ExpressApp.Model.Core {
    public static class ModelEditorHelper {
        // The node's place in its model as the Ids from the application down, e.g.
        // "Application\Views\Order_ListView" (a removed node: where it was).
        public static string GetModelNodePath(ModelNode node) {
            ModelNode real = ModelNode.GetReal(node);
            if (real == null) return null;
            return real.GetFullPath();
        }
        // Follows the Ids of a path down from a node; a step that names no child is passed over, so a
        // path from any root (or relative to the node) finds the node; callers check the result.
        public static ModelNode FindNodeByPath(string path, ModelNode node) {
            ModelNode current = ModelNode.GetReal(node);
            if (current == null || path == null) return null;
            foreach (string id in path.Split(new[] { '\\' }, StringSplitOptions.RemoveEmptyEntries)) {
                ModelNode child = current.FindChild(id);
                ModelNodeKind.PropertyPlan plan = child == null && typeof(IModelNode).GetProperty(id) == null ? current.Kind.GetPlan(id) : null;
                if (plan != null && plan.IsNodeProperty) child = current.GetPropertyNode(id, plan.PropertyType);
                if (child != null) current = child;
            }
            return current.Proxy;
        }
    }
}
