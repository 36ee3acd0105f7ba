// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace DevExpress.ExpressApp.DC.ClassGeneration {
    // Called by the classes made for domain components: runs the [DomainLogic] methods of the
    // object's interfaces, keeps the values of members that have no field, and forwards changes.
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static class DomainLogicInvoker {
        private static readonly ConditionalWeakTable<object, ObjectState> states = new ConditionalWeakTable<object, ObjectState>();
        private static readonly string[] lifecycleMethods = { "AfterConstruction", "OnSaving", "OnSaved", "OnDeleting", "OnDeleted", "OnLoaded" };

        internal static IEnumerable<string> LifecycleMethods {
            get { return lifecycleMethods; }
        }
        internal static bool HasLogic(Type entityInterface, string name) {
            return LogicTypes(entityInterface).Any(t => t.GetMethods(BindingFlags.Public | BindingFlags.Static | BindingFlags.Instance).Any(m => m.Name == name));
        }
        public static object Invoke(object instance, RuntimeMethodHandle methodHandle, RuntimeTypeHandle typeHandle, object[] args) {
            MethodInfo method = (MethodInfo)MethodBase.GetMethodFromHandle(methodHandle, typeHandle);
            string name = method.Name;
            bool getter = method.IsSpecialName && name.StartsWith("get_");
            bool setter = method.IsSpecialName && name.StartsWith("set_");
            string logicName = getter ? "Get_" + name.Substring(4) : setter ? "Set_" + name.Substring(4) : name;
            Type[] parameterTypes = method.GetParameters().Select(p => p.ParameterType).ToArray();
            object result;
            if (TryCallLogic(instance, method.DeclaringType, logicName, parameterTypes, args, out result)) {
                return result;
            }
            ObjectState state = states.GetOrCreateValue(instance);
            if (getter) {
                string property = name.Substring(4);
                if (!state.Values.TryGetValue(property, out result)) {
                    result = CreateDefault(method.ReturnType);
                    if (result is IList) state.Values[property] = result;
                }
                return result;
            }
            if (setter) {
                string property = name.Substring(4);
                object old;
                state.Values.TryGetValue(property, out old);
                state.Values[property] = args[0];
                Changed(instance, property, old, args[0]);
                return null;
            }
            throw new InvalidOperationException(string.Format("No domain logic implements '{0}.{1}' for '{2}'.", method.DeclaringType.FullName, name, instance.GetType().FullName));
        }
        public static void Changed(object instance, string propertyName, object oldValue, object newValue) {
            MethodInfo onChanged = instance.GetType().GetMethod("OnChanged", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null,
                new[] { typeof(string), typeof(object), typeof(object) }, null);
            if (onChanged != null) {
                onChanged.Invoke(instance, new[] { propertyName, oldValue, newValue });
            }
            // Then the logic's AfterChange_<Property>, except while the object is being loaded.
            DevExpress.Xpo.XPBaseObject persistent = instance as DevExpress.Xpo.XPBaseObject;
            if (persistent == null || !persistent.IsLoading) Lifecycle(instance, "AfterChange_" + propertyName);
        }
        public static void Lifecycle(object instance, string name) {
            ObjectState state = states.GetOrCreateValue(instance);
            foreach (Type logic in EntityLogicTypes(instance)) {
                GetLogicObject(instance, logic, state);
            }
            foreach (Type logic in EntityLogicTypes(instance)) {
                foreach (MethodInfo method in logic.GetMethods(BindingFlags.Public | BindingFlags.Static | BindingFlags.Instance).Where(m => m.Name == name)) {
                    ParameterInfo[] parameters = method.GetParameters();
                    if (method.IsStatic && parameters.Length == 1 && parameters[0].ParameterType.IsInstanceOfType(instance)) {
                        Call(method, null, new[] { instance });
                    }
                    else if (!method.IsStatic && parameters.Length <= 1 && (parameters.Length == 0 || parameters[0].ParameterType.IsInstanceOfType(instance))) {
                        object logicObject = GetLogicObject(instance, logic, state);
                        if (logicObject != null) Call(method, logicObject, parameters.Length == 0 ? new object[0] : new[] { instance });
                    }
                }
            }
        }
        private static bool TryCallLogic(object instance, Type declaringInterface, string name, Type[] parameterTypes, object[] args, out object result) {
            ObjectState state = states.GetOrCreateValue(instance);
            IEnumerable<Type> interfaces = instance.GetType().GetInterfaces().Where(i => declaringInterface.IsAssignableFrom(i))
                .OrderByDescending(i => i.GetInterfaces().Length);
            foreach (Type logic in interfaces.SelectMany(i => DomainLogicRegistry.GetLogicTypes(i))) {
                foreach (MethodInfo method in logic.GetMethods(BindingFlags.Public | BindingFlags.Static | BindingFlags.Instance).Where(m => m.Name == name)) {
                    ParameterInfo[] parameters = method.GetParameters();
                    if (method.IsStatic && parameters.Length == args.Length + 1 && parameters[0].ParameterType.IsInstanceOfType(instance)
                        && DomainLogicRegistry.Match(parameters, 1, parameterTypes)) {
                        result = Call(method, null, new[] { instance }.Concat(args).ToArray());
                        return true;
                    }
                    if (parameters.Length == args.Length && DomainLogicRegistry.Match(parameters, 0, parameterTypes)) {
                        object logicObject = method.IsStatic ? null : GetLogicObject(instance, logic, state);
                        if (method.IsStatic || logicObject != null) {
                            result = Call(method, logicObject, args);
                            return true;
                        }
                    }
                }
            }
            result = null;
            return false;
        }
        private static IEnumerable<Type> EntityLogicTypes(object instance) {
            return instance.GetType().GetInterfaces().SelectMany(i => DomainLogicRegistry.GetLogicTypes(i)).Distinct().ToList();
        }
        private static IEnumerable<Type> LogicTypes(Type entityInterface) {
            return new[] { entityInterface }.Concat(entityInterface.GetInterfaces()).SelectMany(i => DomainLogicRegistry.GetLogicTypes(i));
        }
        private static object GetLogicObject(object instance, Type logic, ObjectState state) {
            object result;
            if (state.Logics.TryGetValue(logic, out result)) {
                return result;
            }
            if (!logic.IsAbstract) {
                ConstructorInfo withInstance = logic.GetConstructors().FirstOrDefault(c => c.GetParameters().Length == 1 && c.GetParameters()[0].ParameterType.IsInstanceOfType(instance));
                if (withInstance != null) {
                    state.Logics[logic] = null;
                    result = withInstance.Invoke(new[] { instance });
                }
                else if (logic.GetConstructor(Type.EmptyTypes) != null) {
                    result = Activator.CreateInstance(logic);
                }
            }
            state.Logics[logic] = result;
            return result;
        }
        private static object Call(MethodInfo method, object target, object[] args) {
            try {
                return method.Invoke(target, args);
            }
            catch (TargetInvocationException e) {
                throw e.InnerException;
            }
        }
        private static object CreateDefault(Type type) {
            if (type.IsValueType) {
                return Activator.CreateInstance(type);
            }
            if (type.IsGenericType && (type.GetGenericTypeDefinition() == typeof(IList<>) || type.GetGenericTypeDefinition() == typeof(ICollection<>) || type.GetGenericTypeDefinition() == typeof(IEnumerable<>))) {
                return Activator.CreateInstance(typeof(List<>).MakeGenericType(type.GetGenericArguments()));
            }
            return type == typeof(IList) ? new ArrayList() : null;
        }

        private class ObjectState {
            public readonly Dictionary<string, object> Values = new Dictionary<string, object>();
            public readonly Dictionary<Type, object> Logics = new Dictionary<Type, object>();
        }
    }
}
