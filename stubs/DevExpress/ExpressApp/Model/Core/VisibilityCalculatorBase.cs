// Stand-in for the DevExpress framework, which is not available here.
namespace DevExpress.ExpressApp.Model.Core {
    // Base of the classes named by ModelBrowsable: a property is shown unless a subclass says not.
    public class VisibilityCalculatorBase : IModelIsVisible {
        public virtual bool IsVisible(IModelNode node, string propertyName) {
            return true;
        }
        // The type of the member that a member node, or a view item showing a member, is about.
        protected DC.ITypeInfo GetTypeInfo(IModelNode node, string propertyName) {
            IModelMember member = node as IModelMember ?? (node is IModelViewItem ? ((IModelViewItem)node).ModelMember : null);
            return member != null && member.MemberInfo != null ? member.MemberInfo.MemberTypeInfo : null;
        }
    }
}
