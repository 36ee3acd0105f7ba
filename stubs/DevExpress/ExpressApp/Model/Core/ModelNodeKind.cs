// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using DevExpress.ExpressApp.DC;

namespace DevExpress.ExpressApp.Model.Core {
    // What nodes of one interface are in one application model: the interfaces they answer (the
    // node interface, its bases and the extenders registered for any of them), their generator, key
    // property and, per property name, where a value that is not set comes from. A later declaration
    // (a derived interface or an extender) that gives a default replaces an earlier one.
    internal class ModelNodeKind {
        private readonly List<Type> interfaces = new List<Type>();
        private readonly Dictionary<Type, bool> casts = new Dictionary<Type, bool>();
        private readonly Dictionary<string, PropertyPlan> plans = new Dictionary<string, PropertyPlan>();
        private readonly Dictionary<MethodBase, MethodInfo> logicMethods = new Dictionary<MethodBase, MethodInfo>();

        public ModelNodeKind(Type nodeType, ModelInterfaceExtenders extenders) {
            NodeType = nodeType;
            Add(nodeType);
            int ownCount = interfaces.Count;
            for (int i = 0; i < interfaces.Count && extenders != null; i++) {
                foreach (Type extender in extenders.GetInterfaceExtenders(interfaces[i])) {
                    Add(extender);
                }
            }
            foreach (Type type in interfaces.Take(ownCount).Reverse()) {
                ModelNodesGeneratorAttribute generator = (ModelNodesGeneratorAttribute)Attribute.GetCustomAttribute(type, typeof(ModelNodesGeneratorAttribute), false);
                if (generator != null) {
                    GeneratorType = generator.GeneratorType;
                    break;
                }
            }
            KeyPropertyAttribute key = interfaces.AsEnumerable().Reverse().Select(t => (KeyPropertyAttribute)Attribute.GetCustomAttribute(t, typeof(KeyPropertyAttribute), false)).FirstOrDefault(a => a != null);
            KeyProperty = key == null ? null : key.Name;
        }
        public Type NodeType { get; private set; }
        public Type GeneratorType { get; private set; }
        public string KeyProperty { get; private set; }
        public IList<Type> Interfaces {
            get { return interfaces; }
        }
        public bool IsKey(string name) {
            return name == "Id" || name == KeyProperty;
        }
        public bool CanCastTo(Type type) {
            lock (casts) {
                bool result;
                if (!casts.TryGetValue(type, out result)) {
                    result = type.IsAssignableFrom(typeof(ModelNode)) || interfaces.Any(i => type.IsAssignableFrom(i));
                    casts[type] = result;
                }
                return result;
            }
        }
        public PropertyInfo FindProperty(string name) {
            for (int i = interfaces.Count - 1; i >= 0; i--) {
                PropertyInfo property = interfaces[i].GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (property != null && property.GetIndexParameters().Length == 0) {
                    return property;
                }
            }
            return null;
        }
        public string FindPropertyName(string persistentName) {
            foreach (Type type in interfaces) {
                foreach (PropertyInfo property in type.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)) {
                    ModelPersistentNameAttribute attribute = (ModelPersistentNameAttribute)Attribute.GetCustomAttribute(property, typeof(ModelPersistentNameAttribute));
                    if (attribute != null && attribute.Name == persistentName) {
                        return property.Name;
                    }
                }
            }
            return persistentName;
        }
        public PropertyPlan GetPlan(string name) {
            lock (plans) {
                PropertyPlan plan;
                if (!plans.TryGetValue(name, out plan)) {
                    plan = CreatePlan(name);
                    plans[name] = plan;
                }
                return plan;
            }
        }
        // The [DomainLogic] method that implements a method of a node interface.
        public MethodInfo FindLogicMethod(MethodBase method, object instance) {
            lock (logicMethods) {
                MethodInfo result;
                if (!logicMethods.TryGetValue(method, out result)) {
                    Type[] parameterTypes = method.GetParameters().Select(p => p.ParameterType).ToArray();
                    foreach (Type type in interfaces.Where(i => method.DeclaringType.IsAssignableFrom(i)).Reverse()) {
                        result = DomainLogicRegistry.FindStaticMethod(type, method.Name, instance, parameterTypes);
                        if (result != null) break;
                    }
                    logicMethods[method] = result;
                }
                return result;
            }
        }
        // Else a method of the per-node object of a [DomainLogic] class (see FindLogicProperty).
        public MethodInfo FindLogicInstanceMethod(MethodBase method, out Type logicType) {
            Type[] parameterTypes = method.GetParameters().Select(p => p.ParameterType).ToArray();
            foreach (Type type in interfaces.Where(i => method.DeclaringType.IsAssignableFrom(i)).Reverse()) {
                foreach (Type logic in DomainLogicRegistry.GetLogicTypes(type).Where(l => !l.IsAbstract)) {
                    MethodInfo result = logic.GetMethod(method.Name, BindingFlags.Public | BindingFlags.Instance, null, parameterTypes, null);
                    if (result != null) {
                        logicType = logic;
                        return result;
                    }
                }
            }
            logicType = null;
            return null;
        }
        private void Add(Type type) {
            if (interfaces.Contains(type)) {
                return;
            }
            foreach (Type baseType in type.GetInterfaces()) {
                Add(baseType);
            }
            interfaces.Add(type);
        }
        // Each interface, base first and extenders last, may give the value a property has while it
        // is not set: its [DomainLogic] Get_<Property> (also for a property it inherits), or the
        // [ModelValueCalculator] or [DefaultValue] of its own declaration; the last one given wins.
        private PropertyPlan CreatePlan(string name) {
            PropertyPlan plan = null;
            foreach (Type type in interfaces) {
                PropertyInfo property = type.GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (property != null && property.GetIndexParameters().Length != 0) {
                    property = null;
                }
                // An inherited indexer (a list's Item) is no property of the node.
                bool inherited = property == null && type.GetInterfaces().Any(i => i.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly).Any(p => p.Name == name && p.GetIndexParameters().Length == 0));
                if (property == null && !inherited) {
                    continue;
                }
                Func<object, object> logic = FindLogicGetter(type, name);
                Action<object, object> logicSetter = FindLogicSetter(type, name);
                if (plan == null) {
                    plan = new PropertyPlan { PropertyType = (property ?? FindProperty(name)).PropertyType };
                }
                if (logic != null) {
                    plan.Compute = logic;
                    plan.HasSource = true;
                }
                if (logicSetter != null) {
                    plan.Set = logicSetter;
                }
                if (property == null) {
                    continue;
                }
                plan.CanWrite |= property.CanWrite;
                ModelPersistentNameAttribute persistentName = (ModelPersistentNameAttribute)Attribute.GetCustomAttribute(property, typeof(ModelPersistentNameAttribute));
                if (persistentName != null) {
                    plan.PersistentName = persistentName.Name;
                }
                ModelValueCalculatorAttribute calculator = (ModelValueCalculatorAttribute)Attribute.GetCustomAttribute(property, typeof(ModelValueCalculatorAttribute));
                DefaultValueAttribute defaultValue = (DefaultValueAttribute)Attribute.GetCustomAttribute(property, typeof(DefaultValueAttribute));
                if (logic == null && calculator != null) {
                    // A calculator that gives null leaves the value to the source before it.
                    Func<object, object> earlier = plan.Compute, calculated = ModelExpression.Compile(calculator, type);
                    plan.Compute = earlier == null ? calculated : node => calculated(node) ?? earlier(node);
                    plan.HasSource = true;
                }
                else if (logic == null && defaultValue != null) {
                    object value = defaultValue.Value;
                    plan.Compute = node => value;
                    plan.HasSource = true;
                }
            }
            if (plan != null) {
                plan.IsNodeProperty = !plan.HasSource && !plan.CanWrite && typeof(IModelNode).IsAssignableFrom(plan.PropertyType);
                if (plan.Compute == null) {
                    plan.Compute = node => null;
                }
            }
            return plan;
        }

        // The [DomainLogic] classes serving nodes of an interface: its own, and those of its base
        // interfaces for methods written for it (their node parameter is of the derived interface).
        private static IEnumerable<KeyValuePair<Type, MethodInfo>> FindLogicMethods(Type type, string name, int parameterCount) {
            foreach (Type registered in new[] { type }.Concat(type.GetInterfaces())) {
                foreach (Type logic in DomainLogicRegistry.GetLogicTypes(registered)) {
                    foreach (MethodInfo method in logic.GetMethods(BindingFlags.Public | BindingFlags.Static).Where(m => m.Name == name)) {
                        ParameterInfo[] parameters = method.GetParameters();
                        if (parameters.Length == parameterCount && parameters[0].ParameterType.IsAssignableFrom(type)
                            && (registered == type || !parameters[0].ParameterType.IsAssignableFrom(registered))) {
                            yield return new KeyValuePair<Type, MethodInfo>(logic, method);
                        }
                    }
                }
            }
        }
        // A logic class that keeps state per node has an instance property of the same name and is
        // made once per node (given the node when it takes one).
        private static PropertyInfo FindLogicProperty(Type type, string name, out Type logicType) {
            foreach (Type logic in DomainLogicRegistry.GetLogicTypes(type).Where(l => !l.IsAbstract)) {
                PropertyInfo property = logic.GetProperty(name, BindingFlags.Public | BindingFlags.Instance);
                if (property != null && property.GetIndexParameters().Length == 0) {
                    logicType = logic;
                    return property;
                }
            }
            logicType = null;
            return null;
        }
        private static Func<object, object> FindLogicGetter(Type type, string name) {
            MethodInfo method = FindLogicMethods(type, "Get_" + name, 1).Select(p => p.Value).FirstOrDefault();
            if (method != null) {
                return node => ModelValueConverter.Invoke(method, null, new[] { node });
            }
            Type logicType;
            PropertyInfo property = FindLogicProperty(type, name, out logicType);
            if (property == null || !property.CanRead) {
                return null;
            }
            return node => ModelValueConverter.Invoke(property.GetGetMethod(), ModelNode.GetReal(node).GetLogicObject(logicType), new object[0]);
        }
        private static Action<object, object> FindLogicSetter(Type type, string name) {
            MethodInfo method = FindLogicMethods(type, "Set_" + name, 2).Select(p => p.Value).FirstOrDefault();
            if (method != null) {
                return (node, value) => ModelValueConverter.Invoke(method, null, new[] { node, value });
            }
            Type logicType;
            PropertyInfo property = FindLogicProperty(type, name, out logicType);
            if (property == null || !property.CanWrite) {
                return null;
            }
            return (node, value) => ModelValueConverter.Invoke(property.GetSetMethod(), ModelNode.GetReal(node).GetLogicObject(logicType), new[] { value });
        }

        internal class PropertyPlan {
            public Type PropertyType;
            public bool CanWrite;
            public bool HasSource;
            public bool IsNodeProperty;
            public string PersistentName;
            public Func<object, object> Compute;
            public Action<object, object> Set;
        }
    }
}
