// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Linq;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model.Core;

namespace DevExpress.ExpressApp.Model.NodeGenerators {
    // One class node per business type, Id = the type's full name, with its [ModelDefault] values and
    // the [Custom] values that name a property of the node.
    public class ModelBOModelClassNodesGenerator : ModelNodesGeneratorBase {
        protected override void GenerateNodesCore(ModelNode node) {
            IModelSources sources = (IModelSources)node.Application;
            foreach (Type type in (sources.BOModelTypes ?? Enumerable.Empty<Type>()).Where(t => t.FullName != null)) {
                if (node.GetNode(type.FullName) == null) {
                    IModelClass modelClass = node.AddNode<IModelClass>(type.FullName);
                    ApplyCustomValues(modelClass, XafTypesInfo.Instance.FindTypeInfo(type).FindAttributes<DevExpress.Xpo.CustomAttribute>(false));
                    ApplyModelDefaults(modelClass, XafTypesInfo.Instance.FindTypeInfo(type).FindAttributes<ModelDefaultAttribute>(false));
                }
            }
        }
        internal static void ApplyCustomValues(IModelNode node, System.Collections.Generic.IEnumerable<DevExpress.Xpo.CustomAttribute> values) {
            foreach (DevExpress.Xpo.CustomAttribute value in values.Where(v => ModelNode.GetReal(node).Kind.FindProperty(v.Name) != null)) {
                node.SetValue(value.Name, value.Value);
            }
        }
        internal static void ApplyModelDefaults(IModelNode node, System.Collections.Generic.IEnumerable<ModelDefaultAttribute> defaults) {
            foreach (ModelDefaultAttribute modelDefault in defaults) {
                node.SetValue(modelDefault.PropertyName, modelDefault.PropertyValue);
            }
        }
    }
}
