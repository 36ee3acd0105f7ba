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
            // A logic object's property of the member's name implements the member too.
            string accessor = name.StartsWith("Get_") ? "get_" + name.Substring(4) : null;
            return LogicTypes(entityInterface).Any(t => t.GetMethods(BindingFlags.Public | BindingFlags.Static | BindingFlags.Instance).Any(m => m.Name == name || m.Name == accessor));
        }
        public static object Invoke(object instance, RuntimeMethodHandle methodHandle, RuntimeTypeHandle typeHandle, object[] args) {
            MethodInfo method = (MethodInfo)MethodBase.GetMethodFromHandle(methodHandle, typeHandle);
            string name = method.Name;
            bool getter = method.IsSpecialName && name.StartsWith("get_");
            bool setter = method.IsSpecialName && name.StartsWith("set_");
            string logicName = getter ? "Get_" + name.Substring(4) : setter ? "Set_" + name.Substring(4) : name;
            Type[] parameterTypes = method.GetParameters().Select(p => p.ParameterType).ToArray();
            object result;
            if (TryCallLogic(instance, method.DeclaringType, logicName, parameterTypes, args, out result)
                || (getter || setter) && TryCallLogic(instance, method.DeclaringType, name, parameterTypes, args, out result)) {
                // A member that the logic sets tells of its change as a stored one does (its old value is the logic's own), so its editors show the value set.
                MethodInfo onChanged = setter ? instance.GetType().GetMethod("OnChanged", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new[] { typeof(string), typeof(object), typeof(object) }, null) : null;
                if (onChanged != null) onChanged.Invoke(instance, new[] { name.Substring(4), null, args[0] });
                return result;
            }
            ObjectState state = states.GetOrCreateValue(instance);
            if (getter) {
                string property = name.Substring(4);
                if (!state.Values.TryGetValue(property, out result)) {
                    // A back reference list is read anew each time, so it follows its items' references (one already read follows them too).
                    result = CreateBackReferenceList(instance, DeclaredProperty(instance, method.DeclaringType, property));
                    if (result != null) return result;
                    result = CreateManyToManyList(instance, DeclaredProperty(instance, method.DeclaringType, property)) ?? CreateDefault(method.ReturnType);
                    if (result is IList) state.Values[property] = result;
                }
                return result;
            }
            if (setter) {
                string property = name.Substring(4);
                object old;
                Changing(instance, property, args[0]);
                state.Values.TryGetValue(property, out old);
                state.Values[property] = args[0];
                Changed(instance, property, old, args[0]);
                return null;
            }
            throw new InvalidOperationException(string.Format("No domain logic implements '{0}.{1}' for '{2}'.", method.DeclaringType.FullName, name, instance.GetType().FullName));
        }
        // A member that a derived interface of the object redeclares (with its own attributes): the most derived declaration.
        private static PropertyInfo DeclaredProperty(object instance, Type declaringInterface, string name) {
            return instance.GetType().GetInterfaces().Where(i => declaringInterface.IsAssignableFrom(i)).OrderByDescending(i => i.GetInterfaces().Length)
                .Select(i => i.GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)).FirstOrDefault(p => p != null) ?? declaringInterface.GetProperty(name);
        }
        // Before a member is set, the logic's BeforeChange_<Property>(value), except while loading.
        public static void Changing(object instance, string propertyName, object newValue) {
            DevExpress.Xpo.XPBaseObject persistent = instance as DevExpress.Xpo.XPBaseObject;
            if (persistent != null && persistent.IsLoading) return;
            ObjectState state = states.GetOrCreateValue(instance);
            foreach (Type logic in EntityLogicTypes(instance)) {
                foreach (MethodInfo method in logic.GetMethods(BindingFlags.Public | BindingFlags.Static | BindingFlags.Instance).Where(m => m.Name == "BeforeChange_" + propertyName)) {
                    ParameterInfo[] parameters = method.GetParameters();
                    if (method.IsStatic && parameters.Length == 2 && parameters[0].ParameterType.IsInstanceOfType(instance)) {
                        Call(method, null, new[] { instance, newValue });
                    }
                    else if (!method.IsStatic && parameters.Length == 1) {
                        object logicObject = GetLogicObject(instance, logic, state);
                        if (logicObject != null) Call(method, logicObject, new[] { newValue });
                    }
                }
            }
        }
        // A value set again unchanged raises nothing, as XPO's SetPropertyValue.
        public static void Changed(object instance, string propertyName, object oldValue, object newValue) {
            if (Equals(oldValue, newValue)) return;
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
                    // (instance, IObjectSpace): the object space that holds the object.
                    else if (method.IsStatic && parameters.Length == 2 && parameters[0].ParameterType.IsInstanceOfType(instance) && parameters[1].ParameterType == typeof(IObjectSpace)) {
                        Call(method, null, new object[] { instance, DevExpress.ExpressApp.Xpo.XPObjectSpace.FindObjectSpaceByObject(instance) });
                    }
                    else if (!method.IsStatic && parameters.Length <= 1 && (parameters.Length == 0 || parameters[0].ParameterType.IsInstanceOfType(instance))) {
                        object logicObject = GetLogicObject(instance, logic, state);
                        if (logicObject != null) Call(method, logicObject, parameters.Length == 0 ? new object[0] : new[] { instance });
                    }
                    else if (!method.IsStatic && parameters.Length == 2 && parameters[0].ParameterType.IsInstanceOfType(instance) && parameters[1].ParameterType == typeof(IObjectSpace)) {
                        object logicObject = GetLogicObject(instance, logic, state);
                        if (logicObject != null) Call(method, logicObject, new object[] { instance, DevExpress.ExpressApp.Xpo.XPObjectSpace.FindObjectSpaceByObject(instance) });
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
                    // The object first: a static method, or one of a logic object.
                    if (parameters.Length == args.Length + 1 && parameters[0].ParameterType.IsInstanceOfType(instance)
                        && DomainLogicRegistry.Match(parameters, 1, parameterTypes)) {
                        object target = method.IsStatic ? null : GetLogicObject(instance, logic, state);
                        if (method.IsStatic || target != null) {
                            result = Call(method, target, new[] { instance }.Concat(args).ToArray());
                            return true;
                        }
                    }
                    // (instance, arguments, IObjectSpace) or (instance, IObjectSpace, arguments): the object space that holds the object, last or second.
                    int space = parameters.Length == args.Length + 2 && parameters[1].ParameterType == typeof(IObjectSpace) ? 1 : parameters.Length - 1;
                    if (parameters.Length == args.Length + 2 && parameters[0].ParameterType.IsInstanceOfType(instance)
                        && parameters[space].ParameterType == typeof(IObjectSpace) && DomainLogicRegistry.Match(parameters, space == 1 ? 2 : 1, parameterTypes)) {
                        object target = method.IsStatic ? null : GetLogicObject(instance, logic, state);
                        if (method.IsStatic || target != null) {
                            List<object> callArgs = new[] { instance }.Concat(args).ToList();
                            callArgs.Insert(space, DevExpress.ExpressApp.Xpo.XPObjectSpace.FindObjectSpaceByObject(instance));
                            result = Call(method, target, callArgs.ToArray());
                            return true;
                        }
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
        // A [ManyToManyAlias] list of a stored object: its links are kept under the relation's name,
        // the two ends told apart by their end names (ordinal order). A read-only list of domain
        // components with no back reference is one-way many-to-many: its links go under
        // "<Interface>.<Property>", the owner on the left.
        private static object CreateManyToManyList(object instance, PropertyInfo property) {
            ManyToManyAliasAttribute alias = property == null ? null : (ManyToManyAliasAttribute)Attribute.GetCustomAttribute(property, typeof(ManyToManyAliasAttribute));
            DevExpress.Xpo.ISessionProvider provider = instance as DevExpress.Xpo.ISessionProvider;
            if (alias == null && property != null && !property.CanWrite && property.PropertyType.IsGenericType && property.PropertyType.GetGenericArguments()[0].IsInterface
                && !Attribute.IsDefined(property, typeof(NonPersistentDcAttribute))) {
                alias = new ManyToManyAliasAttribute(property.DeclaringType.FullName + "." + property.Name, property.Name);
            }
            if (alias == null || provider == null || !property.PropertyType.IsGenericType) return null;
            Type itemType = property.PropertyType.GetGenericArguments()[0];
            ManyToManyAliasAttribute otherEnd = new[] { itemType }.Concat(itemType.GetInterfaces()).SelectMany(i => i.GetProperties())
                .Select(p => (ManyToManyAliasAttribute)Attribute.GetCustomAttribute(p, typeof(ManyToManyAliasAttribute)))
                .FirstOrDefault(a => a != null && a.RelationName == alias.RelationName && a.EndName != alias.EndName);
            TypesInfo typesInfo = (TypesInfo)XafTypesInfo.Instance;
            Type itemClass = typesInfo.FindEntityClass(itemType) ?? typesInfo.EntityInterfaces.Where(itemType.IsAssignableFrom).Select(typesInfo.FindEntityClass).FirstOrDefault();
            if (itemClass == null) return null;
            DevExpress.Xpo.XPBaseCollection list = (DevExpress.Xpo.XPBaseCollection)Activator.CreateInstance(typeof(DevExpress.Xpo.XPCollection<>).MakeGenericType(itemType), provider.Session);
            list.SetManyToMany(instance, alias.RelationName, string.CompareOrdinal(otherEnd != null ? otherEnd.EndName : string.Empty, alias.EndName) < 0, provider.Session.GetClassInfo(itemClass), itemType);
            return list;
        }
        // The names under which the one-way lists (above) that may hold an object of the type keep their links, the item on the right
        // (the names of the other lists of such items, taken too, name no link).
        internal static IEnumerable<string> OneWayRelations(Type type) {
            return ((TypesInfo)XafTypesInfo.Instance).EntityInterfaces.SelectMany(i => new[] { i }.Concat(i.GetInterfaces())).Distinct().SelectMany(i => i.GetProperties())
                .Where(p => p.PropertyType.IsGenericType && p.PropertyType.GetGenericArguments()[0].IsInterface && p.PropertyType.GetGenericArguments()[0].IsAssignableFrom(type))
                .Select(p => p.DeclaringType.FullName + "." + p.Name).ToList();
        }
        // A read-only [BackReferenceProperty] list of a stored object: the objects whose reference
        // member of that name is the object; adding one sets its reference.
        private static object CreateBackReferenceList(object instance, PropertyInfo property) {
            BackReferencePropertyAttribute back = property == null || property.CanWrite ? null
                : (BackReferencePropertyAttribute)Attribute.GetCustomAttribute(property, typeof(BackReferencePropertyAttribute));
            DevExpress.Xpo.ISessionProvider provider = instance as DevExpress.Xpo.ISessionProvider;
            string backName = back != null ? back.PropertyName : ImpliedBackReference(property);
            if (backName == null || provider == null || !property.PropertyType.IsGenericType) return null;
            Type itemType = property.PropertyType.GetGenericArguments()[0];
            TypesInfo typesInfo = (TypesInfo)XafTypesInfo.Instance;
            // For a shared part that is no entity itself, the back reference of a component that has it.
            Type itemClass = itemType.IsInterface ? typesInfo.FindEntityClass(itemType)
                ?? typesInfo.EntityInterfaces.Where(itemType.IsAssignableFrom).Select(typesInfo.FindEntityClass).FirstOrDefault() : itemType;
            DevExpress.Xpo.Metadata.XPMemberInfo reference = itemClass == null ? null : provider.Session.GetClassInfo(itemClass).FindMember(backName);
            if (reference == null || reference.ReferenceType == null) return null;
            DevExpress.Xpo.XPBaseCollection list = (DevExpress.Xpo.XPBaseCollection)Activator.CreateInstance(typeof(DevExpress.Xpo.XPCollection<>).MakeGenericType(itemType), provider.Session, instance, reference);
            if (instance is DevExpress.Xpo.XPBaseObject) ((DevExpress.Xpo.XPBaseObject)instance).AddBackReferenceList(list);
            return list;
        }
        // A read-only list of domain components with no attribute pairs with the item's only
        // reference to the list's interface (one to many).
        private static string ImpliedBackReference(PropertyInfo property) {
            if (property == null || property.CanWrite || !property.PropertyType.IsGenericType || Attribute.IsDefined(property, typeof(ManyToManyAliasAttribute))) return null;
            Type itemType = property.PropertyType.GetGenericArguments()[0];
            if (!itemType.IsInterface) return null;
            string[] references = new[] { itemType }.Concat(itemType.GetInterfaces()).SelectMany(i => i.GetProperties())
                .Where(p => p.PropertyType == property.DeclaringType).Select(p => p.Name).Distinct().ToArray();
            return references.Length == 1 ? references[0] : null;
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
