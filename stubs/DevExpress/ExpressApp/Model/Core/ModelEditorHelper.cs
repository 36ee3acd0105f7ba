// Stand-in for the DevExpress framework, which is not available here.
using System.Linq;

namespace DevExpress.ExpressApp.Model.Core {
    public static class ModelEditorHelper {
        // The node's place in its model as the Ids from the application down, e.g.
        // "Application/Views/Order_ListView".
        public static string GetModelNodePath(ModelNode node) {
            ModelNode real = ModelNode.GetReal(node);
            if (real == null) return null;
            return string.Join("/", new[] { real.RealRoot.Id }.Concat(real.GetPath().Select(step => step.Key)));
        }
    }
}
