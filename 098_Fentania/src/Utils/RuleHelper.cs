/*
 * Generates validation rules for every concrete descendant of a base type and writes rules into
 * the application model. CreateRuleUnique fills a save-context unique-value template and hands it
 * to CreateRule. CreateRule clones the template for each non-abstract descendant, formats the ID,
 * name and message with the type name, and builds the rule type from the clone. AddModelRuleNodes
 * adds one model node per rule, chooses the node class by name, copies the rule's properties onto
 * it and rejects IDs already present.
 */
using DevExpress.Xpo;
using System;
using System.Linq;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.Validation;
using System.Collections.Generic;
using System.Reflection;
using DevExpress.ExpressApp.DC;
using DevExpress.Persistent.Base.ReportsV2;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Templates;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Editors;
using DevExpress.Utils;
using DevExpress.Xpo.Metadata;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp.Xpo;
using DevExpress.Data;
using DevExpress.Utils.Drawing;

namespace Fentania.Utils {
	public class RuleHelper {
		public IEnumerable<RuleUniqueValue> CreateRuleUnique<TBaseType>(string propertyName) {
			// A type without type info reaches the overload as null and yields no rules.
			return CreateRuleUnique(XafTypesInfo.Instance.FindTypeInfo(typeof(TBaseType)), propertyName);
		}
		public IEnumerable<RuleUniqueValue> CreateRuleUnique(ITypeInfo baseType, string propertyName) {
			if (propertyName == null)
				throw new ArgumentNullException("propertyName");
            // Unlike CreateRule, a null base type gives an empty sequence instead of an exception.
            if (baseType == null)
                return new RuleUniqueValue[] {};
            
			// SkipNullOrEmptyValues is false, so empty values also take part in the uniqueness
			// check; criteria use BeforeTransaction evaluation.
			RuleUniqueValueProperties ruleProperties = new RuleUniqueValueProperties {
				TargetContextIDs = ContextIdentifier.Save.ToString(),
				CriteriaEvaluationBehavior = CriteriaEvaluationBehavior.BeforeTransaction,
				SkipNullOrEmptyValues = false,
                TargetPropertyName = propertyName
			};
			// Doubled braces survive this first Format as {0}, which CreateRule later fills with
			// each type name. Example: propertyName "Code" with type Customer gives the ID
			// "Customer Code is unique" and the name "Customer.Code unique".
			return CreateRule<RuleUniqueValue, RuleUniqueValueProperties>(baseType, ruleProperties, 
				string.Format("{{0}} {0} is unique", propertyName),
				string.Format("{{0}}.{0} unique", propertyName),
				string.Format("The object '{{0}}' exists with the same property '{0}' value. Property '{0}' value must be unique.", propertyName)
			);
		}
        public IEnumerable<TRule> CreateRule<TRule, TProperties>(ITypeInfo baseType, TProperties propertiesTemplate, string idPattern, string namePattern, string customMessageTemplatePattern)
            where TRule : RuleBase
            where TProperties : RuleBaseProperties { 
            if(baseType == null)
                throw new ArgumentNullException("baseType");
            if(propertiesTemplate == null)
                throw new ArgumentNullException("propertiesTemplate");
            if(idPattern == null)
                throw new ArgumentNullException("idPattern");
            if(namePattern == null)
                throw new ArgumentNullException("namePattern");
            List<TRule> result = new List<TRule>();
            // Each concrete type returned by FindTypeDescendants gets its own rule, and abstract
            // types are skipped.
            foreach(ITypeInfo type in ReflectionHelper.FindTypeDescendants(baseType).ToArray().Where(type => !type.IsAbstract)) {
                // idPattern becomes part of the trace format string, so its {0} receives the full
                // type name, e.g. "Creating 'DevExpress.Persistent.Validation.RuleUniqueValue' for
                // 'MyApp.Customer Code is unique'".
                Tracing.Tracer.LogVerboseText("Creating '{1}' for '" + idPattern + "'", type.FullName, typeof(TRule));
                // Cloning leaves the shared template unchanged, so each rule gets its own Id,
                // Name, message and TargetType.
                TProperties propertiesClone = ((TProperties)propertiesTemplate.Clone());
                propertiesClone.Id = string.Format(idPattern, type.Name);
                propertiesClone.Name = string.Format(namePattern, type.Name);
                // A null or empty message pattern leaves CustomMessageTemplate null.
                propertiesClone.CustomMessageTemplate = (string.IsNullOrEmpty(customMessageTemplatePattern)) ? null : string.Format(customMessageTemplatePattern, type.Name);
                propertiesClone.TargetType = type.Type;
                
                // The rule type must have a constructor that takes the properties object.
                TRule rule = (TRule)ReflectionHelper.CreateObject(typeof(TRule), propertiesClone);
                result.Add(rule);
            }
            return result;
        }
        public IEnumerable<TRule> CreateRulePropertyValue<TRule, TProperties>(ITypeInfo baseType, TProperties propertiesTemplate, string idPattern, string namePattern, string customMessageTemplatePattern)
            where TRule : RulePropertyValue
            where TProperties : RulePropertyValueProperties
        {
            // Each {0} in the patterns takes the descendant's type name, as in CreateRule.
            return CreateRule<TRule, TProperties>(baseType, propertiesTemplate, idPattern, namePattern, customMessageTemplatePattern);
        }
        public void AddModelRuleNodes(ModelNode node, IEnumerable<IRule> rules) {
            Assembly assembly = node.GetType().Assembly;
            foreach(IRule rule in rules) {
                // An ID already present under the node stops the loop with a message describing
                // both rules; rules added earlier in the same call stay in the model.
                if(node[rule.Id] != null) {
                    ThrowRuleAlreadyExists(rule, node[rule.Id]);
                }
                // The node class is found by name in the node's own assembly; for example, a
                // RuleUniqueValue rule looks for ModelRuleUniqueValue.
                Type nodeType = assembly.GetType(string.Format("Model{0}", rule.GetType().Name));
                if(nodeType == null) {
                    throw new InvalidOperationException(
                        string.Format(
                            "Unable to create a model node for the '{0}' rule. The rule type is unregistered. Use the ValidationRulesRegistrator class to register the rule on module setup.",
                            rule.GetType().Name
                        )
                    );
                }
                ModelNode ruleNode = node.AddNode(rule.Id, nodeType);
                AssignPropertiesToNode(ruleNode, rule.Properties);
            }
        }
        void ThrowRuleAlreadyExists(IRule rule, ModelNode existingRule) {
            string nodeName = existingRule.GetType().Name;
            // Stripping the prefix shows ModelRuleUniqueValue as RuleUniqueValue, which matches
            // how the new rule's type is named.
            if(nodeName.StartsWith("Model")) {
                nodeName = nodeName.Remove(0, "Model".Length);
            }
            string message = string.Format("Another rule with ID = '{0}' already exists.\r\n\r\n" +
                    "Existing rule: \r\n\r\n'{1}'\r\n\r\n" +
                    "New rule: \r\n\r\n'{2}'",
                rule.Id,
                string.Join(": ", nodeName, GetRuleInfoString(existingRule as IRuleBaseProperties)),
                string.Join(": ", rule.GetType().Name, GetRuleInfoString(rule.Properties))
            );
            throw new InvalidOperationException(message);
        }
        void AssignPropertiesToNode(ModelNode node, IRuleBaseProperties properties) {
            foreach(PropertyInfo propertyInfo in properties.GetType().GetProperties()) {
                object value = propertyInfo.GetValue(properties, null);
                // Every public property of the properties object is copied, but only where it
                // differs from the node's current value.
                if(!object.Equals(node.GetValue(propertyInfo.Name), value)) {
                    node.SetValue(propertyInfo.Name, value);
                }
            }
        }
        string GetRuleInfoString(IRuleBaseProperties ruleProperties) {
            // Example output: ID="Customer Code is unique" TargetType="MyApp.Customer"
            // TargetPropertyName="Code"; the last part is added only for property-value rules.
            string result = string.Format("ID=\"{0}\" TargetType=\"{1}\"", ruleProperties.Id, ruleProperties.TargetType.FullName);
            IRulePropertyValueProperties rulePropertyValue = ruleProperties as IRulePropertyValueProperties;
            if(rulePropertyValue != null) {
                result += string.Format(" TargetPropertyName=\"{0}\"", rulePropertyValue.TargetPropertyName);
            }
            return result;
        }
	}
}
