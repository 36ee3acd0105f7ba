// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using System.Threading;

namespace DevExpress.ExpressApp.DC.ClassGeneration {
    // Makes, with Reflection.Emit, one class per registered domain component: it derives from the
    // given base class, implements the interface, keeps plain properties in fields (raising the
    // base class's OnChanged), passes members that have domain logic and methods to
    // DomainLogicInvoker, and runs the logic's AfterConstruction/OnSaving/... after the base's.
    internal static class EntityClassGenerator {
        private static int assemblyCount;

        public static IDictionary<Type, Type> Generate(IList<KeyValuePair<string, Type>> entities, IList<Type> baseClasses) {
            ModuleBuilder module = DefineModule();
            HashSet<string> names = new HashSet<string>();
            Dictionary<Type, Type> result = new Dictionary<Type, Type>();
            for (int i = 0; i < entities.Count; i++) {
                // Another application set up in the process may have left a component of the same name: it gets a module of its own.
                if (!names.Add(entities[i].Key)) {
                    module = DefineModule();
                    names = new HashSet<string> { entities[i].Key };
                }
                result[entities[i].Value] = Generate(module, entities[i].Key, entities[i].Value, baseClasses[i]);
            }
            return result;
        }
        private static ModuleBuilder DefineModule() {
            string name = "DevExpress.DCEntities" + Interlocked.Increment(ref assemblyCount);
            AssemblyBuilder assembly = AppDomain.CurrentDomain.DefineDynamicAssembly(new AssemblyName(name), AssemblyBuilderAccess.Run);
            return assembly.DefineDynamicModule(name);
        }
        private static Type Generate(ModuleBuilder module, string name, Type entityInterface, Type baseClass) {
            TypeBuilder type = module.DefineType(name, TypeAttributes.Public | TypeAttributes.Class, baseClass, new[] { entityInterface });
            CopyAttributes(entityInterface.GetCustomAttributesData(), type.SetCustomAttribute);
            foreach (ConstructorInfo baseConstructor in baseClass.GetConstructors(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Where(c => c.IsPublic || c.IsFamily || c.IsFamilyOrAssembly)) {
                Type[] parameters = baseConstructor.GetParameters().Select(p => p.ParameterType).ToArray();
                ILGenerator il = type.DefineConstructor(MethodAttributes.Public, CallingConventions.Standard, parameters).GetILGenerator();
                for (int i = 0; i <= parameters.Length; i++) il.Emit(OpCodes.Ldarg, i);
                il.Emit(OpCodes.Call, baseConstructor);
                il.Emit(OpCodes.Ret);
            }
            Dictionary<string, PropertyBuilder> properties = new Dictionary<string, PropertyBuilder>();
            Dictionary<string, MethodBuilder> accessors = new Dictionary<string, MethodBuilder>();
            foreach (Type declaring in new[] { entityInterface }.Concat(entityInterface.GetInterfaces())) {
                if (declaring.IsAssignableFrom(baseClass)) {
                    continue;
                }
                foreach (PropertyInfo property in declaring.GetProperties()) {
                    PropertyBuilder builder;
                    if (!properties.TryGetValue(property.Name, out builder)) {
                        // A read-only member that another interface redeclares writable is made from the writable one.
                        PropertyInfo declared = property.CanWrite ? property : new[] { entityInterface }.Concat(entityInterface.GetInterfaces())
                            .Select(i => i.GetProperty(property.Name)).FirstOrDefault(p => p != null && p.CanWrite && p.PropertyType == property.PropertyType) ?? property;
                        builder = type.DefineProperty(property.Name, PropertyAttributes.None, property.PropertyType, null);
                        CopyAttributes(declared.GetCustomAttributesData(), builder.SetCustomAttribute);
                        FieldSizeAttribute fieldSize = (FieldSizeAttribute)Attribute.GetCustomAttribute(declared, typeof(FieldSizeAttribute));
                        ConstructorInfo size = fieldSize == null ? null : SizeAttributeConstructor;
                        if (size != null) {
                            builder.SetCustomAttribute(new CustomAttributeBuilder(size, new object[] { fieldSize.Size }));
                        }
                        properties.Add(property.Name, builder);
                        bool viaLogic = DomainLogicInvoker.HasLogic(entityInterface, "Get_" + property.Name) || !declared.CanWrite;
                        FieldBuilder field = viaLogic ? null : type.DefineField("_" + property.Name, property.PropertyType, FieldAttributes.Private);
                        MethodInfo getter = property.GetGetMethod();
                        if (getter != null) {
                            accessors[getter.Name] = field == null ? DefineInvoke(type, getter, getter.Name) : DefineGetter(type, field, getter.Name);
                        }
                        MethodInfo setter = declared.GetSetMethod();
                        if (setter != null) {
                            accessors[setter.Name] = field == null ? DefineInvoke(type, setter, setter.Name) : DefineSetter(type, field, property.Name, setter.Name);
                        }
                    }
                    MethodBuilder implementation;
                    if (property.GetGetMethod() != null && accessors.TryGetValue(property.GetGetMethod().Name, out implementation)) {
                        if (builder.GetGetMethod() == null) builder.SetGetMethod(implementation);
                        type.DefineMethodOverride(implementation, property.GetGetMethod());
                    }
                    if (property.GetSetMethod() != null) {
                        if (!accessors.TryGetValue(property.GetSetMethod().Name, out implementation)) {
                            accessors[property.GetSetMethod().Name] = implementation = DefineInvoke(type, property.GetSetMethod(), property.GetSetMethod().Name);
                        }
                        if (builder.GetSetMethod() == null) builder.SetSetMethod(implementation);
                        type.DefineMethodOverride(implementation, property.GetSetMethod());
                    }
                }
                foreach (MethodInfo method in declaring.GetMethods().Where(m => !m.IsSpecialName)) {
                    MethodBuilder implementation = DefineInvoke(type, method, declaring.Name + "." + method.Name);
                    type.DefineMethodOverride(implementation, method);
                }
            }
            // The entity is the stored data of each of its domain component interfaces.
            foreach (Type part in new[] { entityInterface }.Concat(entityInterface.GetInterfaces()).Where(i => Attribute.IsDefined(i, typeof(DomainComponentAttribute)))) {
                Type data = typeof(DevExpress.Xpo.Helpers.IPersistentInterfaceData<>).MakeGenericType(part);
                type.AddInterfaceImplementation(data);
                MethodBuilder instance = type.DefineMethod(data.FullName + ".get_Instance", MethodAttributes.Private | MethodAttributes.Virtual | MethodAttributes.Final
                    | MethodAttributes.HideBySig | MethodAttributes.NewSlot | MethodAttributes.SpecialName, part, Type.EmptyTypes);
                ILGenerator il = instance.GetILGenerator();
                il.Emit(OpCodes.Ldarg_0);
                il.Emit(OpCodes.Ret);
                type.DefineMethodOverride(instance, data.GetProperty("Instance").GetGetMethod());
            }
            foreach (string lifecycle in DomainLogicInvoker.LifecycleMethods) {
                MethodInfo baseMethod = baseClass.GetMethod(lifecycle, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
                if (baseMethod == null || !baseMethod.IsVirtual || baseMethod.IsFinal || baseMethod.IsPrivate) {
                    continue;
                }
                MethodBuilder method = type.DefineMethod(lifecycle, (baseMethod.Attributes & MethodAttributes.MemberAccessMask) | MethodAttributes.Virtual | MethodAttributes.HideBySig,
                    typeof(void), Type.EmptyTypes);
                ILGenerator il = method.GetILGenerator();
                il.Emit(OpCodes.Ldarg_0);
                il.Emit(OpCodes.Call, baseMethod);
                il.Emit(OpCodes.Ldarg_0);
                il.Emit(OpCodes.Ldstr, lifecycle);
                il.Emit(OpCodes.Call, typeof(DomainLogicInvoker).GetMethod("Lifecycle"));
                il.Emit(OpCodes.Ret);
            }
            return type.CreateType();
        }
        private static MethodBuilder DefineGetter(TypeBuilder type, FieldBuilder field, string name) {
            MethodBuilder method = type.DefineMethod(name, Accessor, field.FieldType, Type.EmptyTypes);
            ILGenerator il = method.GetILGenerator();
            il.Emit(OpCodes.Ldarg_0);
            il.Emit(OpCodes.Ldfld, field);
            il.Emit(OpCodes.Ret);
            return method;
        }
        private static MethodBuilder DefineSetter(TypeBuilder type, FieldBuilder field, string propertyName, string name) {
            MethodBuilder method = type.DefineMethod(name, Accessor, typeof(void), new[] { field.FieldType });
            ILGenerator il = method.GetILGenerator();
            LocalBuilder old = il.DeclareLocal(typeof(object));
            il.Emit(OpCodes.Ldarg_0);
            il.Emit(OpCodes.Ldstr, propertyName);
            il.Emit(OpCodes.Ldarg_1);
            if (field.FieldType.IsValueType) il.Emit(OpCodes.Box, field.FieldType);
            il.Emit(OpCodes.Call, typeof(DomainLogicInvoker).GetMethod("Changing"));
            il.Emit(OpCodes.Ldarg_0);
            il.Emit(OpCodes.Ldfld, field);
            if (field.FieldType.IsValueType) il.Emit(OpCodes.Box, field.FieldType);
            il.Emit(OpCodes.Stloc, old);
            il.Emit(OpCodes.Ldarg_0);
            il.Emit(OpCodes.Ldarg_1);
            il.Emit(OpCodes.Stfld, field);
            il.Emit(OpCodes.Ldarg_0);
            il.Emit(OpCodes.Ldstr, propertyName);
            il.Emit(OpCodes.Ldloc, old);
            il.Emit(OpCodes.Ldarg_1);
            if (field.FieldType.IsValueType) il.Emit(OpCodes.Box, field.FieldType);
            il.Emit(OpCodes.Call, typeof(DomainLogicInvoker).GetMethod("Changed"));
            il.Emit(OpCodes.Ret);
            return method;
        }
        private static MethodBuilder DefineInvoke(TypeBuilder type, MethodInfo interfaceMethod, string name) {
            Type[] parameters = interfaceMethod.GetParameters().Select(p => p.ParameterType).ToArray();
            MethodBuilder method = type.DefineMethod(name, Accessor, interfaceMethod.ReturnType, parameters);
            ILGenerator il = method.GetILGenerator();
            il.Emit(OpCodes.Ldarg_0);
            il.Emit(OpCodes.Ldtoken, interfaceMethod);
            il.Emit(OpCodes.Ldtoken, interfaceMethod.DeclaringType);
            il.Emit(OpCodes.Ldc_I4, parameters.Length);
            il.Emit(OpCodes.Newarr, typeof(object));
            for (int i = 0; i < parameters.Length; i++) {
                il.Emit(OpCodes.Dup);
                il.Emit(OpCodes.Ldc_I4, i);
                il.Emit(OpCodes.Ldarg, i + 1);
                if (parameters[i].IsValueType) il.Emit(OpCodes.Box, parameters[i]);
                il.Emit(OpCodes.Stelem_Ref);
            }
            il.Emit(OpCodes.Call, typeof(DomainLogicInvoker).GetMethod("Invoke"));
            if (interfaceMethod.ReturnType == typeof(void)) {
                il.Emit(OpCodes.Pop);
            }
            else {
                il.Emit(OpCodes.Unbox_Any, interfaceMethod.ReturnType);
            }
            il.Emit(OpCodes.Ret);
            return method;
        }
        private static ConstructorInfo SizeAttributeConstructor {
            get {
                Type size = typeof(EntityClassGenerator).Assembly.GetType("DevExpress.Xpo.SizeAttribute");
                return size == null ? null : size.GetConstructor(new[] { typeof(int) });
            }
        }
        private const MethodAttributes Accessor = MethodAttributes.Public | MethodAttributes.Virtual | MethodAttributes.HideBySig | MethodAttributes.NewSlot | MethodAttributes.SpecialName;

        private static void CopyAttributes(IEnumerable<CustomAttributeData> attributes, Action<CustomAttributeBuilder> apply) {
            foreach (CustomAttributeData data in attributes) {
                if (data.AttributeType == typeof(DomainComponentAttribute) || !data.AttributeType.IsPublic) {
                    continue;
                }
                object[] arguments = data.ConstructorArguments.Select(Unwrap).ToArray();
                PropertyInfo[] namedProperties = data.NamedArguments.Where(a => !a.IsField).Select(a => (PropertyInfo)a.MemberInfo).ToArray();
                object[] propertyValues = data.NamedArguments.Where(a => !a.IsField).Select(a => Unwrap(a.TypedValue)).ToArray();
                FieldInfo[] namedFields = data.NamedArguments.Where(a => a.IsField).Select(a => (FieldInfo)a.MemberInfo).ToArray();
                object[] fieldValues = data.NamedArguments.Where(a => a.IsField).Select(a => Unwrap(a.TypedValue)).ToArray();
                apply(new CustomAttributeBuilder(data.Constructor, arguments, namedProperties, propertyValues, namedFields, fieldValues));
            }
        }
        private static object Unwrap(CustomAttributeTypedArgument argument) {
            IEnumerable<CustomAttributeTypedArgument> array = argument.Value as IEnumerable<CustomAttributeTypedArgument>;
            if (array == null) {
                return argument.Value;
            }
            Array result = Array.CreateInstance(argument.ArgumentType.GetElementType(), array.Count());
            int i = 0;
            foreach (CustomAttributeTypedArgument item in array) result.SetValue(Unwrap(item), i++);
            return result;
        }
    }
}
