using System;
using Fentania.CodeGenerator;

namespace Fentania.CodeGenerator.Fakes
{
    /// <summary>
    /// Shim type for <see cref="T:Fentania.CodeGenerator.EntityReferencesCollector" />.
    /// </summary>
    [System.Diagnostics.DebuggerDisplay("Shim von EntityReferencesCollector")]
    [System.Diagnostics.DebuggerNonUserCode]
    [Microsoft.QualityTools.Testing.Fakes.Shims.ShimClass(typeof(EntityReferencesCollector))]
    public class ShimEntityReferencesCollector : Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<EntityReferencesCollector>
    {
        /// <summary>
        /// Creates a runtime shim instance.
        /// </summary>
        public ShimEntityReferencesCollector() { }

        /// <summary>
        /// Creates a runtime shim instance.
        /// </summary>
        /// <param name="instance">The instance to be shimmed.</param>
        public ShimEntityReferencesCollector(EntityReferencesCollector instance) : base(instance) { }

        /// <summary>
        /// Sets the shim behavior of all methods of type <see cref="EntityReferencesCollector"/> to call current methods.
        /// </summary>
        public static void BehaveAsCurrent() { Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy; }

        /// <summary>
        /// Sets the shim behavior of all methods of type <see cref="EntityReferencesCollector"/> to invoke and execute fakes not implemented for methods and properties.
        /// </summary>
        public static void BehaveAsNotImplemented() { Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented; }

        /// <summary>
        /// Gets or sets shim behavior of all instance methods of type <see cref="EntityReferencesCollector"/>.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior { set { Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(EntityReferencesCollector), value); } }

        /// <summary>
        /// The constructor shim
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<EntityReferencesCollector> Constructor { [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod(".ctor", 20)] set { Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(EntityReferencesCollector), null, ".ctor", typeof(void), new Type[] { }); } }

        /// <summary>
        /// Shim for method <c>Add</c>.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.Reflection.Assembly> AddAssembly { [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("Add", 20)] set { Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<EntityReferencesCollector, System.Reflection.Assembly>(value), typeof(EntityReferencesCollector), base.Instance, "Add", typeof(void), new Type[] { typeof(System.Reflection.Assembly) }); } }

        /// <summary>
        /// Shim for method <c>AddRange</c>.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.Collections.Generic.IEnumerable<System.Type>> AddRangeIEnumerableOfType { [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("AddRange", 20)] set { Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<EntityReferencesCollector, System.Collections.Generic.IEnumerable<System.Type>>(value), typeof(EntityReferencesCollector), base.Instance, "AddRange", typeof(void), new Type[] { typeof(System.Collections.Generic.IEnumerable<System.Type>) }); } }

        /// <summary>
        /// Shim for method <c>AddReference</c>.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.String> AddReferenceString { [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("AddReference", 36)] set { Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<EntityReferencesCollector, System.String>(value), typeof(EntityReferencesCollector), base.Instance, "AddReference", typeof(void), new Type[] { typeof(System.String) }); } }

        /// <summary>
        /// Shim for method <c>Add</c>.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.Type> AddType { [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("Add", 20)] set { Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<EntityReferencesCollector, System.Type>(value), typeof(EntityReferencesCollector), base.Instance, "Add", typeof(void), new Type[] { typeof(System.Type) }); } }

        /// <summary>
        /// Shim for method <c>CheckDynamicAssembly</c>.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.Reflection.Assembly> CheckDynamicAssemblyAssembly { [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("CheckDynamicAssembly", 36)] set { Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<EntityReferencesCollector, System.Reflection.Assembly>(value), typeof(EntityReferencesCollector), base.Instance, "CheckDynamicAssembly", typeof(void), new Type[] { typeof(System.Reflection.Assembly) }); } }

        /// <summary>
        /// Shim for method <c>Collect</c>.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.String[]> Collect { [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("Collect", 20)] set { Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<EntityReferencesCollector, System.String[]>(value), typeof(EntityReferencesCollector), base.Instance, "Collect", typeof(System.String[]), new Type[] { }); } }

        /// <summary>
        /// Shim for method <c>FillLoadedAssembliesByFullName</c>.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action FillLoadedAssembliesByFullName { [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("FillLoadedAssembliesByFullName", 36)] set { Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<EntityReferencesCollector>(value), typeof(EntityReferencesCollector), base.Instance, "FillLoadedAssembliesByFullName", typeof(void), new Type[] { }); } }

        /// <summary>
        /// Shim for method <c>IsMscorlib</c>.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Reflection.AssemblyName, System.Boolean> IsMscorlibAssemblyName { [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("IsMscorlib", 36)] set { Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<EntityReferencesCollector, System.Reflection.AssemblyName, System.Boolean>(value), typeof(EntityReferencesCollector), base.Instance, "IsMscorlib", typeof(System.Boolean), new Type[] { typeof(System.Reflection.AssemblyName) }); } }

        /// <summary>
        /// Shim for method <c>ProcessAssembly</c>.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.Reflection.Assembly> ProcessAssemblyAssembly { [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("ProcessAssembly", 36)] set { Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<EntityReferencesCollector, System.Reflection.Assembly>(value), typeof(EntityReferencesCollector), base.Instance, "ProcessAssembly", typeof(void), new Type[] { typeof(System.Reflection.Assembly) }); } }

        /// <summary>
        /// Shim for method <c>ProcessAssemblyCore</c>.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.Reflection.Assembly> ProcessAssemblyCoreAssembly { [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("ProcessAssemblyCore", 36)] set { Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<EntityReferencesCollector, System.Reflection.Assembly>(value), typeof(EntityReferencesCollector), base.Instance, "ProcessAssemblyCore", typeof(void), new Type[] { typeof(System.Reflection.Assembly) }); } }

        /// <summary>
        /// Shim for method <c>ProcessTypeCore</c>.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.Type> ProcessTypeCoreType { [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("ProcessTypeCore", 36)] set { Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<EntityReferencesCollector, System.Type>(value), typeof(EntityReferencesCollector), base.Instance, "ProcessTypeCore", typeof(void), new Type[] { typeof(System.Type) }); } }

        /// <summary>
        /// Shim for method <c>ProcessType</c>.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.Type> ProcessTypeType { [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("ProcessType", 36)] set { Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<EntityReferencesCollector, System.Type>(value), typeof(EntityReferencesCollector), base.Instance, "ProcessType", typeof(void), new Type[] { typeof(System.Type) }); } }

        /// <summary>
        /// Shim for method <c>ProcessUsingTypes</c>.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.Type, System.Int32> ProcessUsingTypesTypeInt32 { [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("ProcessUsingTypes", 36)] set { Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<EntityReferencesCollector, System.Type, System.Int32>(value), typeof(EntityReferencesCollector), base.Instance, "ProcessUsingTypes", typeof(void), new Type[] { typeof(System.Type), typeof(System.Int32) }); } }

        /// <summary>
        /// Shim for method <c>TryGetLoadedAssembly</c>.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.OutFunc<System.String, System.Reflection.Assembly, System.Boolean> TryGetLoadedAssemblyStringAssemblyOut { [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("TryGetLoadedAssembly", 36)] set { Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<EntityReferencesCollector, System.String, System.Reflection.Assembly, System.Boolean>(value), typeof(EntityReferencesCollector), base.Instance, "TryGetLoadedAssembly", typeof(System.Boolean), new Type[] { typeof(System.String), typeof(System.Reflection.Assembly).MakeByRefType() }); } }

        /// <summary>
        /// Shims applied to all instances of type <see cref="EntityReferencesCollector"/>.
        /// </summary>
        public static class AllInstances
        {
            /// <summary>
            /// Shim for method <c>Add</c>.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<EntityReferencesCollector, System.Reflection.Assembly> AddAssembly { [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("Add", 20)] set { Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(EntityReferencesCollector), null, "Add", typeof(void), new Type[] { typeof(System.Reflection.Assembly) }); } }

            /// <summary>
            /// Shim for method <c>AddRange</c>.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<EntityReferencesCollector, System.Collections.Generic.IEnumerable<System.Type>> AddRangeIEnumerableOfType { [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("AddRange", 20)] set { Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(EntityReferencesCollector), null, "AddRange", typeof(void), new Type[] { typeof(System.Collections.Generic.IEnumerable<System.Type>) }); } }

            /// <summary>
            /// Shim for method <c>AddReference</c>.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<EntityReferencesCollector, System.String> AddReferenceString { [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("AddReference", 36)] set { Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(EntityReferencesCollector), null, "AddReference", typeof(void), new Type[] { typeof(System.String) }); } }

            /// <summary>
            /// Shim for method <c>Add</c>.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<EntityReferencesCollector, System.Type> AddType { [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("Add", 20)] set { Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(EntityReferencesCollector), null, "Add", typeof(void), new Type[] { typeof(System.Type) }); } }

            /// <summary>
            /// Shim for method <c>CheckDynamicAssembly</c>.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<EntityReferencesCollector, System.Reflection.Assembly> CheckDynamicAssemblyAssembly { [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("CheckDynamicAssembly", 36)] set { Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(EntityReferencesCollector), null, "CheckDynamicAssembly", typeof(void), new Type[] { typeof(System.Reflection.Assembly) }); } }

            /// <summary>
            /// Shim for method <c>Collect</c>.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<EntityReferencesCollector, System.String[]> Collect { [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("Collect", 20)] set { Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(EntityReferencesCollector), null, "Collect", typeof(System.String[]), new Type[] { }); } }

            /// <summary>
            /// Shim for method <c>FillLoadedAssembliesByFullName</c>.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<EntityReferencesCollector> FillLoadedAssembliesByFullName { [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("FillLoadedAssembliesByFullName", 36)] set { Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(EntityReferencesCollector), null, "FillLoadedAssembliesByFullName", typeof(void), new Type[] { }); } }

            /// <summary>
            /// Shim for method <c>IsMscorlib</c>.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<EntityReferencesCollector, System.Reflection.AssemblyName, System.Boolean> IsMscorlibAssemblyName { [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("IsMscorlib", 36)] set { Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(EntityReferencesCollector), null, "IsMscorlib", typeof(System.Boolean), new Type[] { typeof(System.Reflection.AssemblyName) }); } }

            /// <summary>
            /// Shim for method <c>ProcessAssembly</c>.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<EntityReferencesCollector, System.Reflection.Assembly> ProcessAssemblyAssembly { [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("ProcessAssembly", 36)] set { Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(EntityReferencesCollector), null, "ProcessAssembly", typeof(void), new Type[] { typeof(System.Reflection.Assembly) }); } }

            /// <summary>
            /// Shim for method <c>ProcessAssemblyCore</c>.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<EntityReferencesCollector, System.Reflection.Assembly> ProcessAssemblyCoreAssembly { [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("ProcessAssemblyCore", 36)] set { Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(EntityReferencesCollector), null, "ProcessAssemblyCore", typeof(void), new Type[] { typeof(System.Reflection.Assembly) }); } }

            /// <summary>
            /// Shim for method <c>ProcessTypeCore</c>.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<EntityReferencesCollector, System.Type> ProcessTypeCoreType { [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("ProcessTypeCore", 36)] set { Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(EntityReferencesCollector), null, "ProcessTypeCore", typeof(void), new Type[] { typeof(System.Type) }); } }

            /// <summary>
            /// Shim for method <c>ProcessType</c>.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<EntityReferencesCollector, System.Type> ProcessTypeType { [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("ProcessType", 36)] set { Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(EntityReferencesCollector), null, "ProcessType", typeof(void), new Type[] { typeof(System.Type) }); } }

            /// <summary>
            /// Shim for method <c>ProcessUsingTypes</c>.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<EntityReferencesCollector, System.Type, System.Int32> ProcessUsingTypesTypeInt32 { [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("ProcessUsingTypes", 36)] set { Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(EntityReferencesCollector), null, "ProcessUsingTypes", typeof(void), new Type[] { typeof(System.Type), typeof(System.Int32) }); } }

            /// <summary>
            /// Shim for method <c>TryGetLoadedAssembly</c>.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.OutFunc<EntityReferencesCollector, System.String, System.Reflection.Assembly, System.Boolean> TryGetLoadedAssemblyStringAssemblyOut { [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("TryGetLoadedAssembly", 36)] set { Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(EntityReferencesCollector), null, "TryGetLoadedAssembly", typeof(System.Boolean), new Type[] { typeof(System.String), typeof(System.Reflection.Assembly).MakeByRefType() }); } }
        }
    }
}
