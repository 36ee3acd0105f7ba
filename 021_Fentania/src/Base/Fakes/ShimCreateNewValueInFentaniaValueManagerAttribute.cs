using System;
using Fentania.Base;

namespace Fentania.Base.Fakes
{
    /// <summary>
    /// Shim type for <see cref="T:Fentania.Base.CreateNewValueInFentaniaValueManagerAttribute" />.
    /// </summary>
    [System.Diagnostics.DebuggerDisplay("Shim von CreateNewValueInFentaniaValueManagerAttribute")]
    [System.Diagnostics.DebuggerNonUserCode]
    [Microsoft.QualityTools.Testing.Fakes.Shims.ShimClass(typeof(CreateNewValueInFentaniaValueManagerAttribute))]
    public class ShimCreateNewValueInFentaniaValueManagerAttribute : Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<CreateNewValueInFentaniaValueManagerAttribute>
    {
        /// <summary>
        /// Creates a runtime shim instance.
        /// </summary>
        public ShimCreateNewValueInFentaniaValueManagerAttribute() { }

        /// <summary>
        /// Creates a runtime shim instance.
        /// </summary>
        /// <param name="instance">The instance to be shimmed.</param>
        public ShimCreateNewValueInFentaniaValueManagerAttribute(CreateNewValueInFentaniaValueManagerAttribute instance) : base(instance) { }

        /// <summary>
        /// Sets the shim behavior of all methods of type <see cref="CreateNewValueInFentaniaValueManagerAttribute"/> to call current methods.
        /// </summary>
        public static void BehaveAsCurrent() { Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy; }

        /// <summary>
        /// Sets the shim behavior of all methods of type <see cref="CreateNewValueInFentaniaValueManagerAttribute"/> to invoke and execute fakes not implemented for methods and properties.
        /// </summary>
        public static void BehaveAsNotImplemented() { Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented; }

        /// <summary>
        /// Gets or sets shim behavior of all instance methods of type <see cref="CreateNewValueInFentaniaValueManagerAttribute"/>.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior { set { Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(CreateNewValueInFentaniaValueManagerAttribute), value); } }

        /// <summary>
        /// The constructor shim
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<CreateNewValueInFentaniaValueManagerAttribute> Constructor { [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod(".ctor", 20)] set { Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(CreateNewValueInFentaniaValueManagerAttribute), null, ".ctor", typeof(void), new Type[] { }); } }

        /// <summary>
        /// Shim for property <c>CreateNewValueInValueManager</c>.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Boolean> CreateNewValueInValueManagerGet { [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("get_CreateNewValueInValueManager", 20)] set { Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<CreateNewValueInFentaniaValueManagerAttribute, System.Boolean>(value), typeof(CreateNewValueInFentaniaValueManagerAttribute), base.Instance, "get_CreateNewValueInValueManager", typeof(System.Boolean), new Type[] { }); } }

        /// <summary>
        /// Shim for property <c>CreateNewValueInValueManager</c>.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.Boolean> CreateNewValueInValueManagerSetBoolean { [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("set_CreateNewValueInValueManager", 20)] set { Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<CreateNewValueInFentaniaValueManagerAttribute, System.Boolean>(value), typeof(CreateNewValueInFentaniaValueManagerAttribute), base.Instance, "set_CreateNewValueInValueManager", typeof(void), new Type[] { typeof(System.Boolean) }); } }

        /// <summary>
        /// Shims applied to all instances of type <see cref="CreateNewValueInFentaniaValueManagerAttribute"/>.
        /// </summary>
        public static class AllInstances
        {
            /// <summary>
            /// Shim for property <c>CreateNewValueInValueManager</c>.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<CreateNewValueInFentaniaValueManagerAttribute, System.Boolean> CreateNewValueInValueManagerGet { [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("get_CreateNewValueInValueManager", 20)] set { Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(CreateNewValueInFentaniaValueManagerAttribute), null, "get_CreateNewValueInValueManager", typeof(System.Boolean), new Type[] { }); } }

            /// <summary>
            /// Shim for property <c>CreateNewValueInValueManager</c>.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<CreateNewValueInFentaniaValueManagerAttribute, System.Boolean> CreateNewValueInValueManagerSetBoolean { [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("set_CreateNewValueInValueManager", 20)] set { Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(CreateNewValueInFentaniaValueManagerAttribute), null, "set_CreateNewValueInValueManager", typeof(void), new Type[] { typeof(System.Boolean) }); } }
        }
    }
}
