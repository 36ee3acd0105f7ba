// Stand-in for the DevExpress framework, which is not available here.
using System.Linq;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.Base.ModelAdapter;

namespace DevExpress.ExpressApp.Model.NodeGenerators {
    // A property editor per visible, non-key member of the detail view's class.
    public class ModelDetailViewItemsNodesGenerator : ModelNodesGeneratorBase {
        protected internal override bool CanGenerate(ModelNode node) {
            IModelObjectView view = node.Parent as IModelObjectView;
            return view != null && view.ModelClass != null;
        }
        protected override void GenerateNodesCore(ModelNode node) {
            IModelObjectView view = node.Parent as IModelObjectView;
            int index = 0;
            foreach (IModelMember member in view.ModelClass.AllMembers.Where(m => IsShown<VisibleInDetailViewAttribute>(m))) {
                IModelPropertyEditor editor = node.AddNode<IModelPropertyEditor>(member.Name);
                editor.PropertyName = member.Name;
                editor.Index = index++;
            }
        }
        // Visible members that are not the key, unless a VisibleIn... attribute says false.
        internal static bool IsShown<TVisibleIn>(IModelMember member) where TVisibleIn : ModelExportedBoolValueAttribute {
            if (member.MemberInfo == null || !member.MemberInfo.IsVisible || member.MemberInfo.IsKey) {
                return false;
            }
            TVisibleIn visibleIn = member.MemberInfo.FindAttribute<TVisibleIn>();
            return visibleIn == null || visibleIn.Value;
        }
    }
}
