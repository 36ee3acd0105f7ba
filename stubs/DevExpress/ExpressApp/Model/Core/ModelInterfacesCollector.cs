// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace DevExpress.ExpressApp.Model.Core {
    // Collects the node interfaces a model is made of, starting from its application interface: base
    // interfaces, extenders, the interfaces of node properties and the item interfaces of node lists.
    public class ModelInterfacesCollector {
        public CollectedInterfaces Collect(Type baseInterface, ModelInterfaceExtenders extenders) {
            List<Type> result = new List<Type>();
            Queue<Type> queue = new Queue<Type>();
            queue.Enqueue(baseInterface);
            while (queue.Count > 0) {
                Type type = queue.Dequeue();
                if (type == null || !type.IsInterface || result.Contains(type) || !typeof(IModelNode).IsAssignableFrom(type)) continue;
                result.Add(type);
                List<Type> next = type.GetInterfaces().ToList();
                if (extenders != null) next.AddRange(extenders.GetInterfaceExtenders(type));
                next.AddRange(type.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly).Select(p => p.PropertyType));
                foreach (Type candidate in next) {
                    queue.Enqueue(candidate);
                    if (candidate.IsGenericType && candidate.GetGenericTypeDefinition() == typeof(IModelList<>)) {
                        queue.Enqueue(candidate.GetGenericArguments()[0]);
                    }
                }
            }
            return new CollectedInterfaces(result);
        }
    }

    public class CollectedInterfaces {
        public CollectedInterfaces(List<Type> interfacesToImplement) {
            InterfacesToImplement = interfacesToImplement;
        }
        public List<Type> InterfacesToImplement { get; private set; }
    }
}
