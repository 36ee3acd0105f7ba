// Stand-in for the DevExpress framework, which is not available here.
using System.Linq;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Model.NodeGenerators;
using DevExpress.Persistent.Base;

namespace DevExpress.ExpressApp.SystemModule {
    // A group per [NavigationItem] group name ("Default" for [DefaultClassOptions]), holding an item
    // that opens the list view of each class marked so.
    public class ModelNavigationItemsNodesGenerator : ModelNodesGeneratorBase {
        protected override void GenerateNodesCore(ModelNode node) {
            if (!(node.Parent is IModelRootNavigationItems)) return;
            IModelNavigationItems groups = (IModelNavigationItems)node;
            foreach (IModelClass modelClass in node.Application.BOModel) {
                if (modelClass.TypeInfo == null) continue;
                NavigationItemAttribute navigationItem = modelClass.TypeInfo.FindAttributes<NavigationItemAttribute>(true).FirstOrDefault();
                bool defaultOptions = modelClass.TypeInfo.FindAttributes<DefaultClassOptionsAttribute>(true).Any();
                if (navigationItem != null ? !navigationItem.IsNavigationItem : !defaultOptions) continue;
                string groupName = navigationItem != null && !string.IsNullOrEmpty(navigationItem.GroupName) ? navigationItem.GroupName : "Default";
                IModelNavigationItem group = (IModelNavigationItem)groups.GetNode(groupName);
                if (group == null) {
                    group = groups.AddNode<IModelNavigationItem>(groupName);
                    group.Caption = groupName;
                }
                string viewId = ModelViewsNodesGenerator.GetViewId(modelClass, ModelViewsNodesGenerator.ListViewSuffix);
                if (group.Items.GetNode(viewId) != null) continue;
                IModelNavigationItem item = group.Items.AddNode<IModelNavigationItem>(viewId);
                item.View = node.Application.Views[viewId];
                item.Caption = modelClass.Caption;
                item.ImageName = modelClass.ImageName;
            }
        }
    }
}
