namespace Fentania.Utils.Fakes
{
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    using System;
    using System.Diagnostics;

    /// <summary>Shim for XafariMultiThreadValueManagerHelper`1.</summary>
    [DebuggerNonUserCode]
    [DebuggerDisplay("Shim von XafariMultiThreadValueManagerHelper`1")]
    [ShimClass(typeof(global::Fentania.Utils.XafariMultiThreadValueManagerHelper<>))]
    public class ShimXafariMultiThreadValueManagerHelper<T> : ShimBase<global::Fentania.Utils.XafariMultiThreadValueManagerHelper<T>>
    {
        /// <summary>Initializes a new instance of the ShimXafariMultiThreadValueManagerHelper&lt;T&gt; class.</summary>
        public ShimXafariMultiThreadValueManagerHelper() { }

        /// <summary>Initializes a new instance of the ShimXafariMultiThreadValueManagerHelper&lt;T&gt; class to shim a specific instance.</summary>
        /// <param name="instance">The instance to shim.</param>
        public ShimXafariMultiThreadValueManagerHelper(global::Fentania.Utils.XafariMultiThreadValueManagerHelper<T> instance)
            : base(instance)
        {
        }

        /// <summary>Instructs the Shim to evaluate instance and static constructors defined on the shimmed type.</summary>
        public static void BehaveAsCurrent()
        {
            // The behaviour attaches to the closed type XafariMultiThreadValueManagerHelper<T>.
            // Each type argument has its own setting, so calling this for one T leaves every other
            // instantiation unchanged.
            Behavior = ShimBehaviors.CurrentProxy;
        }

        /// <summary>Makes the shimmed members throw a not-implemented exception.</summary>
        public static void BehaveAsNotImplemented()
        {
            // This affects only the instantiation for this T. For example, a setting made for
            // string does not reach the int version.
            Behavior = ShimBehaviors.NotImplemented;
        }

        /// <summary>Sets the behavior of the shim.</summary>
        public static IShimBehavior Behavior
        {
            // typeof uses the closed generic here, not the open definition. That is why the
            // behaviour must be set separately for each T a test touches.
            set { ShimBehaviors.AttachToType(typeof(global::Fentania.Utils.XafariMultiThreadValueManagerHelper<T>), value); }
        }
        /// <summary>Sets the stub of XafariMultiThreadValueManagerHelper&lt;T&gt;.XafariMultiThreadValueManagerHelper()</summary>
        public static FakesDelegates.Action<global::Fentania.Utils.XafariMultiThreadValueManagerHelper<T>> Constructor { [ShimMethod(".ctor", 20)] set { ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Utils.XafariMultiThreadValueManagerHelper<T>),
                    null, ".ctor", typeof(void), new Type[] { }); } }
        /// <summary>Sets the stub of XafariMultiThreadValueManagerHelper&lt;T&gt;._cctor()</summary>
        public static FakesDelegates.Action StaticConstructor { [ShimMethod(".cctor", 40)] set { ShimRuntime.SetShimNonPublicStatic(value, typeof(global::Fentania.Utils.XafariMultiThreadValueManagerHelper<T>),
                    ".cctor", typeof(void), new Type[] { }); } }
    }
}
