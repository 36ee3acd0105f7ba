/*
 * Adds unique-Code validation rules for ClassifierItem to the generated model's validation rules
 * node.
 */
using System.Linq;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Validation;
using DevExpress.Persistent.Validation;
using Fentania.BC.DC;
using Fentania.Utils;


namespace Fentania.Northwind.DC.Model
{
    public class RulesNodeGeneratorUpdater : ModelNodesGeneratorUpdater<ModelValidationRulesNodeGenerator>
    {
        public override void UpdateNode(ModelNode node)
        {
            IModelValidationRules rulesNode = (IModelValidationRules)node;

            var newRules = new RuleHelper().CreateRuleUnique<ClassifierItem>("Code");

            // Rules whose Id already exists in the node are skipped, so an existing rule with the
            // same Id is never duplicated or replaced.
            new RuleHelper().AddModelRuleNodes(node, newRules.Where(newRule => rulesNode.All(r => ((ModelNode)r).Id != newRule.Id)));
        }
    }
}
