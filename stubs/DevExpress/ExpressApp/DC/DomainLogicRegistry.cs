// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace DevExpress.ExpressApp.DC {
    // Finds the [DomainLogic] classes of an interface among the loaded assemblies that reference
    // this one; the index is rebuilt when more (non-dynamic) assemblies have been loaded.
    internal static class DomainLogicRegistry {
        private static readonly object locker = new object();
        private static Dictionary<Type, List<Type>> logics;
        private static int scannedAssemblyCount;

        public static IList<Type> GetLogicTypes(Type interfaceType) {
            lock (locker) {
                Assembly[] assemblies = AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic).ToArray();
                if (logics == null || assemblies.Length != scannedAssemblyCount) {
                    logics = Scan(assemblies);
                    scannedAssemblyCount = assemblies.Length;
                }
                List<Type> result;
                return logics.TryGetValue(interfaceType, out result) ? result : new List<Type>();
            }
        }
        public static MethodInfo FindStaticMethod(Type interfaceType, string name, object instance, Type[] parameterTypes) {
            foreach (Type logic in GetLogicTypes(interfaceType)) {
                foreach (MethodInfo method in logic.GetMethods(BindingFlags.Public | BindingFlags.Static)) {
                    if (method.Name != name) continue;
                    ParameterInfo[] parameters = method.GetParameters();
                    if (parameters.Length == parameterTypes.Length + 1 && parameters[0].ParameterType.IsInstanceOfType(instance) && Match(parameters, 1, parameterTypes)) {
                        return method;
                    }
                }
            }
            return null;
        }
        public static bool Match(ParameterInfo[] parameters, int offset, Type[] parameterTypes) {
            for (int i = 0; i < parameterTypes.Length; i++) {
                Type expected = parameters[i + offset].ParameterType;
                if (expected != parameterTypes[i] && !expected.IsAssignableFrom(parameterTypes[i])) {
                    return false;
                }
            }
            return true;
        }
        private static Dictionary<Type, List<Type>> Scan(Assembly[] assemblies) {
            Assembly self = typeof(DomainLogicAttribute).Assembly;
            Dictionary<Type, List<Type>> result = new Dictionary<Type, List<Type>>();
            foreach (Assembly assembly in assemblies) {
                if (assembly != self && !assembly.GetReferencedAssemblies().Any(n => n.Name == self.GetName().Name)) {
                    continue;
                }
                Type[] types;
                try {
                    types = assembly.GetTypes();
                }
                catch (ReflectionTypeLoadException e) {
                    types = e.Types.Where(t => t != null).ToArray();
                }
                foreach (Type type in types) {
                    object[] attributes;
                    try {
                        attributes = type.GetCustomAttributes(typeof(DomainLogicAttribute), false);
                    }
                    catch (Exception) {
                        continue;
                    }
                    foreach (DomainLogicAttribute attribute in attributes) {
                        List<Type> list;
                        if (!result.TryGetValue(attribute.InterfaceType, out list)) {
                            result[attribute.InterfaceType] = list = new List<Type>();
                        }
                        list.Add(type);
                    }
                }
            }
            return result;
        }
    }
}
