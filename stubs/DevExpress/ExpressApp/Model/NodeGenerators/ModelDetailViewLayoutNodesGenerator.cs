// Stand-in for the DevExpress framework, which is not available here.
using DevExpress.ExpressApp.Model.Core;

namespace DevExpress.ExpressApp.Model.NodeGenerators {
    // A "Main" group holding a layout item for every item of the view.
    public class ModelDetailViewLayoutNodesGenerator : ModelNodesGeneratorBase {
        protected override void GenerateNodesCore(ModelNode node) {
            IModelCompositeView view = node.Parent as IModelCompositeView;
            if (view == null) {
                return;
            }
            IModelLayoutGroup main = node.AddNode<IModelLayoutGroup>("Main");
            int index = 0;
            foreach (IModelViewItem item in view.Items) {
                IModelLayoutViewItem layoutItem = main.AddNode<IModelLayoutViewItem>(((ModelNode)item).Id);
                layoutItem.ViewItem = item;
                layoutItem.Index = index++;
            }
        }
    }
}
