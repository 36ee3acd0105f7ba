// Stand-in for the DevExpress framework, which is not available here.
using System.Reflection;
using DevExpress.ExpressApp.DC;

namespace DevExpress.ExpressApp.Model.Core {
    public static class ModelMemberInfoHelper {
        // The node property of the parent that the node stands for (null for a list item).
        public static IMemberInfo GetMemberInfo(ModelNode node) {
            ModelNode real = ModelNode.GetReal(node);
            ModelNode parent = real == null ? null : real.RealParent;
            if (parent == null) return null;
            ModelNodeKind.PropertyPlan plan = parent.Kind.GetPlan(real.Id);
            PropertyInfo property = plan != null && plan.IsNodeProperty ? parent.Kind.FindProperty(real.Id) : null;
            return property == null ? null : XafTypesInfo.Instance.FindTypeInfo(property.DeclaringType).FindMember(property.Name);
        }
    }
}
