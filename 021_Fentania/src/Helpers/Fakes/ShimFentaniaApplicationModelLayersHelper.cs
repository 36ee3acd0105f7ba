using global::System;
using global::Microsoft.QualityTools.Testing.Fakes;
using global::Microsoft.QualityTools.Testing.Fakes.Shims;

namespace Fentania.Helpers.Fakes
{
    /// <summary>Shims type <see cref="global::Fentania.Helpers.FentaniaApplicationModelLayersHelper" />.</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.Diagnostics.DebuggerDisplay("Shim von FentaniaApplicationModelLayersHelper")]
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClass(typeof(global::Fentania.Helpers.FentaniaApplicationModelLayersHelper))]
    public class ShimFentaniaApplicationModelLayersHelper : ShimBase<global::Fentania.Helpers.FentaniaApplicationModelLayersHelper>
    {
        /// <summary>
        /// Initializes a new instance.
        /// </summary>
        public ShimFentaniaApplicationModelLayersHelper() { }

        /// <summary>
        /// Initializes a new shim instance; causes generated shim classes
        /// to register themselves with the runtime.
        /// </summary>
        /// <param name="instance">The instance that will be accessed via the shim.</param>
        public ShimFentaniaApplicationModelLayersHelper(global::Fentania.Helpers.FentaniaApplicationModelLayersHelper instance) : base(instance) { }

        /// <summary>Gets and sets the behavior of all instance methods on this shim.</summary>
        /// <value>The behavior.</value>
        public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
        {
            // The value is attached to the shimmed type as a whole, so it governs every instance
            // member that has no delegate of its own, not only the members of this shim instance.
            set
            {
                // Attaching replaces any behaviour set before, so the last call to Behavior,
                // BehaveAsCurrent or BehaveAsNotImplemented wins for the whole type.
                ShimBehaviors.AttachToType(typeof(global::Fentania.Helpers.FentaniaApplicationModelLayersHelper), value);
            }
        }

        /// <summary>Sets the fallback behavior of the shimmed type to CurrentBehavior,
        /// which causes methods to execute as they normally would if there was no shim.</summary>
        public static void BehaveAsCurrent()
        {
            // With the current proxy, members without a shim delegate run the real helper code, so
            // a test can stub CreateLayer alone and keep the rest of the helper intact.
            Behavior = ShimBehaviors.CurrentProxy;
        }

        /// <summary>Sets the fallback behavior of the shimmed type to NotImplementedBehavior,
        /// which causes methods that don't otherwise have shims to throw an
        /// <see cref="global::System.NotImplementedException" />.</summary>
        public static void BehaveAsNotImplemented()
        {
            // After this call, any member of the helper that the test did not shim throws, which
            // shows which members a test reaches without a delegate for them.
            Behavior = ShimBehaviors.NotImplemented;
        }
        /// <summary>Gets or sets the get implementation of the ApplicationHelper property on instances of type </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Helpers.XafApplicationHelper> ApplicationHelperGet
        {
            // The getter is public on the shimmed type, so the attribute names public instance
            // binding; the name must match the compiled accessor get_ApplicationHelper.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("get_ApplicationHelper", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public)]
            set
            {
                // Uncurrify turns the parameterless delegate into one taking the helper instance,
                // and passing Instance limits the detour to the single object this shim wraps.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Fentania.Helpers.FentaniaApplicationModelLayersHelper, global::Fentania.Helpers.XafApplicationHelper>(), typeof(global::Fentania.Helpers.FentaniaApplicationModelLayersHelper), Instance, "get_ApplicationHelper", typeof(global::Fentania.Helpers.XafApplicationHelper));
            }
        }
        /// <summary>Sets the set implementation of the ApplicationHelper property on instances of type </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Helpers.XafApplicationHelper> ApplicationHelperSetXafApplicationHelper
        {
            // The setter is bound as non-public, unlike the getter, so the property setter is not
            // public on the shimmed type even though the property is.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("set_ApplicationHelper", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic)]
            set
            {
                // The void return type and the XafApplicationHelper parameter type select the
                // exact accessor; a different signature would not match set_ApplicationHelper.
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<global::Fentania.Helpers.FentaniaApplicationModelLayersHelper, global::Fentania.Helpers.XafApplicationHelper>(), typeof(global::Fentania.Helpers.FentaniaApplicationModelLayersHelper), Instance, "set_ApplicationHelper", typeof(void), typeof(global::Fentania.Helpers.XafApplicationHelper));
            }
        }
        /// <summary>Sets the constructor implementation on instances of type <see cref="global::Fentania.Helpers.FentaniaApplicationModelLayersHelper" />.</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Helpers.FentaniaApplicationModelLayersHelper, global::Fentania.Helpers.XafApplicationHelper> ConstructorXafApplicationHelper
        {
            // Replaces the constructor for every instance, since no single instance exists before
            // construction; the delegate receives the new object and the XafApplicationHelper
            // argument.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod(".ctor", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public)]
            set
            {
                // Null as the target means the detour applies to all instances rather than to the
                // one held in Instance.
                ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.FentaniaApplicationModelLayersHelper), null, ".ctor", typeof(void), typeof(global::Fentania.Helpers.XafApplicationHelper));
            }
        }
        /// <summary>Gets or sets the CreateLayer(string) implementation of the method on instances of type .</summary>
        /// <remarks>Original signature: <code>ModelApplicationBase CreateLayer(String)</code></remarks>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, global::DevExpress.ExpressApp.Model.Core.ModelApplicationBase> CreateLayerString
        {
            // The attribute name and the string parameter type together pick the
            // CreateLayer(string) overload; a test can return its own ModelApplicationBase for any
            // layer name.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("CreateLayer", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public)]
            set
            {
                // The return type and parameter type passed here must match the real CreateLayer
                // signature, otherwise the runtime finds no method to detour.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Fentania.Helpers.FentaniaApplicationModelLayersHelper, string, global::DevExpress.ExpressApp.Model.Core.ModelApplicationBase>(), typeof(global::Fentania.Helpers.FentaniaApplicationModelLayersHelper), Instance, "CreateLayer", typeof(global::DevExpress.ExpressApp.Model.Core.ModelApplicationBase), typeof(string));
            }
        }

        /// <summary>
        /// Defines the implementation of the class to be used by instances
        /// of type <see cref="global::Fentania.Helpers.FentaniaApplicationModelLayersHelper" />.
        /// </summary>
        /// <remarks>
        /// These delegates will be used by all instances, unless the current instance is
        /// specified for a specific observation: for example, <c>AllInstances.ApplicationHelperGet = (@this) => ...</c>.
        /// </remarks>
        public static class AllInstances
        {
            /// <summary>Gets or sets the get implementation of the ApplicationHelper property on instances of type </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Helpers.FentaniaApplicationModelLayersHelper, global::Fentania.Helpers.XafApplicationHelper> ApplicationHelperGet
            {
                // Same accessor as the per-instance ApplicationHelperGet, but the delegate takes
                // the helper as its first argument and applies to all instances.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("get_ApplicationHelper", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public)]
                set
                {
                    // Null as the target registers the delegate for every instance; a delegate set
                    // on one shim instance takes precedence over this one for that instance.
                    ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.FentaniaApplicationModelLayersHelper), null, "get_ApplicationHelper", typeof(global::Fentania.Helpers.XafApplicationHelper));
                }
            }
            /// <summary>Sets the set implementation of the ApplicationHelper property on instances of type </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Helpers.FentaniaApplicationModelLayersHelper, global::Fentania.Helpers.XafApplicationHelper> ApplicationHelperSetXafApplicationHelper
            {
                // The setter is bound as non-public here too, matching the per-instance shim.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("set_ApplicationHelper", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic)]
                set
                {
                    // The delegate already takes the instance as its first argument, so no
                    // Uncurrify step is needed before registering it.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.Helpers.FentaniaApplicationModelLayersHelper), null, "set_ApplicationHelper", typeof(void), typeof(global::Fentania.Helpers.XafApplicationHelper));
                }
            }
            /// <summary>Gets or sets the CreateLayer(string) implementation of the method on instances of type .</summary>
            /// <remarks>Original signature: <code>ModelApplicationBase CreateLayer(String)</code></remarks>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Helpers.FentaniaApplicationModelLayersHelper, string, global::DevExpress.ExpressApp.Model.Core.ModelApplicationBase> CreateLayerString
            {
                // Applies to CreateLayer on every instance, including ones the test did not create
                // itself.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("CreateLayer", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public)]
                set
                {
                    // Because the target is null, this shim stays active for all instances until
                    // the shims context of the test is disposed.
                    ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.FentaniaApplicationModelLayersHelper), null, "CreateLayer", typeof(global::DevExpress.ExpressApp.Model.Core.ModelApplicationBase), typeof(string));
                }
            }
        }
    }
}
