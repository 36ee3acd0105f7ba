// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.Persistent.Validation;

namespace DevExpress.ExpressApp.Validation {
    // Attribute rules are read by the rule set from the classes, so the node starts empty; its
    // updaters add rule nodes. Rules() turns each node back into its rule (class Rule<X> with
    // Rule<X>Properties for a node type Model<Rule<X>>).
    public class ModelValidationRulesNodeGenerator : ModelNodesGeneratorBase {
        protected override void GenerateNodesCore(ModelNode node) {
        }

        internal static IEnumerable<IRule> Rules(IModelApplication model) {
            IModelApplicationValidation validation = model as IModelApplicationValidation;
            if (validation == null) yield break;
            Assembly assembly = typeof(RuleBase).Assembly;
            foreach (IModelRuleBase item in validation.Validation.Rules.ToList()) {
                ModelNode node = ModelNode.GetReal(item);
                string name = node.Kind.NodeType.Name.Substring("Model".Length);
                Type ruleType = assembly.GetType(typeof(RuleBase).Namespace + "." + name);
                Type propertiesType = assembly.GetType(typeof(RuleBase).Namespace + "." + name + "Properties");
                if (ruleType == null || propertiesType == null) continue;
                object properties = Activator.CreateInstance(propertiesType);
                foreach (PropertyInfo property in propertiesType.GetProperties().Where(p => p.CanWrite)) {
                    object value = node.GetValue(property.Name);
                    if (value != null) property.SetValue(properties, value, null);
                }
                yield return (IRule)Activator.CreateInstance(ruleType, properties);
            }
        }
    }
}
