// Stand-in for the DevExpress framework, which is not available here.
using System.Linq;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.Persistent.Base;

namespace DevExpress.ExpressApp.Model.NodeGenerators {
    // A column per visible, non-list, non-key member of the list view's class; a lookup list view
    // gets only the default property when the class has one.
    public class ModelListViewColumnsNodesGenerator : ModelNodesGeneratorBase {
        protected override void GenerateNodesCore(ModelNode node) {
            IModelListView listView = node.Parent as IModelListView;
            if (listView == null || listView.ModelClass == null) {
                return;
            }
            IModelClass modelClass = listView.ModelClass;
            var members = modelClass.AllMembers.Where(m => ModelDetailViewItemsNodesGenerator.IsShown<VisibleInListViewAttribute>(m) && !m.MemberInfo.IsList).ToList();
            if (listView.GetValue<bool>("IsLookupView") && modelClass.DefaultProperty != null && members.Any(m => m.Name == modelClass.DefaultProperty)) {
                members = members.Where(m => m.Name == modelClass.DefaultProperty).ToList();
            }
            int index = 0;
            foreach (IModelMember member in members) {
                IModelColumn column = node.AddNode<IModelColumn>(member.Name);
                column.PropertyName = member.Name;
                column.Index = index++;
            }
        }
    }
}
