namespace Fentania.Utils.Fakes
{
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    using System;
    using System.Diagnostics;

    /// <summary>Shim for XafariMultiThreadValueManagerHelper.</summary>
    [DebuggerNonUserCode]
    [DebuggerDisplay("Shim von XafariMultiThreadValueManagerHelper")]
    [ShimClass(typeof(global::Fentania.Utils.XafariMultiThreadValueManagerHelper))]
    public class ShimXafariMultiThreadValueManagerHelper : ShimBase<global::Fentania.Utils.XafariMultiThreadValueManagerHelper>
    {
        /// <summary>Initializes a new instance of the ShimXafariMultiThreadValueManagerHelper class.</summary>
        public ShimXafariMultiThreadValueManagerHelper()
        {
        }

        /// <summary>Initializes a new instance of the ShimXafariMultiThreadValueManagerHelper class to shim a specific instance.</summary>
        /// <param name="instance">The instance to shim.</param>
        public ShimXafariMultiThreadValueManagerHelper(global::Fentania.Utils.XafariMultiThreadValueManagerHelper instance) : base(instance)
        {
        }

        /// <summary>Instructs the Shim to evaluate instance and static constructors defined on the shimmed type.</summary>
        public static void BehaveAsCurrent()
        {
            // This behaviour applies to the non-generic helper type only. The generic
            // XafariMultiThreadValueManagerHelper<T> keeps its own separate behaviour setting.
            Behavior = ShimBehaviors.CurrentProxy;
        }

        /// <summary>Makes the shimmed members throw a not-implemented exception.</summary>
        public static void BehaveAsNotImplemented()
        {
            // Unshimmed members of this type will throw once this is set, the static constructor
            // included. That means even touching a static member can fail unless StaticConstructor
            // is also shimmed.
            Behavior = ShimBehaviors.NotImplemented;
        }

        /// <summary>Sets the behavior of the shim.</summary>
        public static IShimBehavior Behavior
        {
            // The setting is attached per type, so it is shared by every instance and every thread
            // in the test process. A later assignment overrides an earlier one.
            set { ShimBehaviors.AttachToType(typeof(global::Fentania.Utils.XafariMultiThreadValueManagerHelper), value); }
        }
        /// <summary>Sets the stub of XafariMultiThreadValueManagerHelper.XafariMultiThreadValueManagerHelper()</summary>
        public static FakesDelegates.Action<global::Fentania.Utils.XafariMultiThreadValueManagerHelper> Constructor { [ShimMethod(".ctor", 20)] set { ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Utils.XafariMultiThreadValueManagerHelper),
                    null, ".ctor", typeof(void), new Type[] { }); } }

        /// <summary>Sets the shim methods of one closed runtime implementations of XafariMultiThreadValueManagerHelper.Register(System.Type valueType, System.Func`1&lt;T&gt; getValue)</summary>
        [ShimMethod("Register", 24)]
        public static void RegisterOf1TypeFuncOfM0<T>(FakesDelegates.Action<Type, Func<T>> shim)
        {
            // This redirects only the Register call whose value function returns T. Register calls
            // for other value types are left untouched. UnRegister is shimmed separately, so a
            // test that shims one usually needs the other as well.
            ShimRuntime.SetGenericShimPublicStatic(shim, typeof(global::Fentania.Utils.XafariMultiThreadValueManagerHelper),
                "Register", new Type[] { typeof(T) },
                typeof(void), new Type[] { typeof(Type), typeof(Func<T>) });
        }
        /// <summary>Sets the stub of XafariMultiThreadValueManagerHelper._cctor()</summary>
        public static FakesDelegates.Action StaticConstructor { [ShimMethod(".cctor", 40)] set { ShimRuntime.SetShimNonPublicStatic(value, typeof(global::Fentania.Utils.XafariMultiThreadValueManagerHelper),
                    ".cctor", typeof(void), new Type[] { }); } }
        /// <summary>Sets the stub of XafariMultiThreadValueManagerHelper.UnRegister(System.Type valueType)</summary>
        public static FakesDelegates.Action<Type> UnRegisterType { [ShimMethod("UnRegister", 24)] set { ShimRuntime.SetShimPublicStatic(value, typeof(global::Fentania.Utils.XafariMultiThreadValueManagerHelper), "UnRegister",
                    typeof(void), new Type[] { typeof(Type) }); } }
    }
}
