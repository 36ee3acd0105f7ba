// Stand-in for the DevExpress framework, which is not available here.
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model.Core;

namespace DevExpress.ExpressApp.Model.NodeGenerators {
    // One member node per visible (public, not [Browsable(false)]) member of the class's type, with its [ModelDefault] and [Custom] values.
    public class ModelBOModelMemberNodesGenerator : ModelNodesGeneratorBase {
        protected override void GenerateNodesCore(ModelNode node) {
            IModelClass modelClass = node.Parent as IModelClass;
            if (modelClass == null || modelClass.TypeInfo == null) {
                return;
            }
            foreach (IMemberInfo member in modelClass.TypeInfo.Members) {
                if (member.IsVisible && node.GetNode(member.Name) == null) {
                    IModelMember modelMember = node.AddNode<IModelMember>(member.Name);
                    ModelBOModelClassNodesGenerator.ApplyCustomValues(modelMember, member.FindAttributes<DevExpress.Xpo.CustomAttribute>());
                    ModelBOModelClassNodesGenerator.ApplyModelDefaults(modelMember, member.FindAttributes<ModelDefaultAttribute>());
                    DevExpress.Persistent.Base.IndexAttribute index = member.FindAttribute<DevExpress.Persistent.Base.IndexAttribute>();
                    if (index != null) modelMember.Index = index.Value;
                }
            }
        }
    }
}
