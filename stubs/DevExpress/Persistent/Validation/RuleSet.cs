// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using DevExpress.ExpressApp;

namespace DevExpress.Persistent.Validation {
    // Rules come from the rule attributes (those with CreateRule(Type, string)) on the properties of
    // the target's class, its base classes and interfaces, and from those with CreateRule(Type) on these types.
    public class RuleSet {
        // Rules the application model adds (ValidationModule's CustomizeApplicationModelRules).
        internal readonly List<IRule> ModelRules = new List<IRule>();

        public RuleSetValidationResult ValidateTarget(IObjectSpace objectSpace, object target, ContextIdentifier context) {
            RuleSetValidationResult result = new RuleSetValidationResult();
            foreach (RuleBase rule in GetRules(target.GetType()).Concat(ModelRules.OfType<RuleBase>()).Where(r => r.IsInContext(context.ToString())))
                result.Results.Add(rule.Validate(objectSpace, target));
            return result;
        }

        public void Validate(IObjectSpace objectSpace, object target, string contextId) {
            List<string> errors = new List<string>();
            foreach (RuleBase rule in GetRules(target.GetType()).Concat(ModelRules.OfType<RuleBase>()).Where(r => r.IsInContext(contextId))) {
                RuleValidationResult result = rule.Validate(objectSpace, target);
                if (result.State == ValidationState.Invalid) errors.Add(result.ErrorMessage);
            }
            if (errors.Count > 0) throw new ValidationException(string.Join(Environment.NewLine, errors));
        }

        // A rule attribute that a class made for a domain component copied from its interface counts once.
        private static IEnumerable<RuleBase> GetRules(Type type) {
            HashSet<Tuple<string, object>> seen = new HashSet<Tuple<string, object>>();
            foreach (Type declaring in ClassAndBases(type).Concat(type.GetInterfaces())) {
                foreach (object attribute in declaring.GetCustomAttributes(false).Where(a => seen.Add(Tuple.Create((string)null, a)))) {
                    MethodInfo create = attribute.GetType().GetMethod("CreateRule", new[] { typeof(Type) });
                    RuleBase rule = create != null ? create.Invoke(attribute, new object[] { declaring }) as RuleBase : null;
                    if (rule != null) yield return rule;
                }
                foreach (PropertyInfo property in declaring.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)) {
                    foreach (object attribute in property.GetCustomAttributes(false).Where(a => seen.Add(Tuple.Create(property.Name, a)))) {
                        MethodInfo create = attribute.GetType().GetMethod("CreateRule", new[] { typeof(Type), typeof(string) });
                        RuleBase rule = create != null ? create.Invoke(attribute, new object[] { declaring, property.Name }) as RuleBase : null;
                        if (rule != null) yield return rule;
                    }
                }
            }
        }

        private static IEnumerable<Type> ClassAndBases(Type type) {
            for (; type != null; type = type.BaseType) yield return type;
        }
    }
}
