using DevExpress.ExpressApp.Xpo;
using DevExpress.ExpressApp.Model;
using System;
using Microsoft.QualityTools.Testing.Fakes;

namespace Fentania.Fakes
{
    /// <summary>Shim type for Fentania.CustomAddCustomMembersToTypeInfoEventArgs</summary>
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::Fentania.CustomAddCustomMembersToTypeInfoEventArgs))]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Diagnostics.DebuggerDisplayAttribute("Shim von CustomAddCustomMembersToTypeInfoEventArgs")]
    public class ShimCustomAddCustomMembersToTypeInfoEventArgs : global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<global::Fentania.CustomAddCustomMembersToTypeInfoEventArgs>
    {

        /// <summary>Initializes a new instance of the <see cref="ShimCustomAddCustomMembersToTypeInfoEventArgs" /> class.</summary>
        public ShimCustomAddCustomMembersToTypeInfoEventArgs()
            : base() { }

        /// <summary>Initializes a new instance of the <see cref="ShimCustomAddCustomMembersToTypeInfoEventArgs" /> class.</summary>
        /// <param name="instance">Instance that will receive the calls.</param>
        public ShimCustomAddCustomMembersToTypeInfoEventArgs(global::Fentania.CustomAddCustomMembersToTypeInfoEventArgs instance)
            : base(instance) { }

        /// <summary>Replaces the method implementation with a compatible delegate.</summary>
        public static void BehaveAsCurrent()
        {
            // After this, any event-argument member without its own detour runs its real code.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }

        /// <summary>Resets the method implementation with delegates base on the not implemented behavior.</summary>
        public static void BehaveAsNotImplemented()
        {
            // After this, any member without its own detour throws instead of running real code.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }

        /// <summary>Sets the shim behavior.</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
        {
            set
            {
                // Attached to the type, so every instance is affected, not just this shim's
                // instance.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::Fentania.CustomAddCustomMembersToTypeInfoEventArgs), value);
            }
        }

        /// <summary>Sets the implementation of .ctor for all instances of <see cref="global::Fentania.CustomAddCustomMembersToTypeInfoEventArgs" />.</summary>
        public static FakesDelegates.Action<CustomAddCustomMembersToTypeInfoEventArgs, IModelApplication> ConstructorIModelApplication
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 20)]
            set
            {
                // Applies to every construction through the constructor that takes an
                // IModelApplication.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.CustomAddCustomMembersToTypeInfoEventArgs), (object)(null), ".ctor", typeof(void), new global::System.Type[] {
                typeof(global::DevExpress.ExpressApp.Model.IModelApplication)});
            }
        }

        /// <summary>Sets the implementation of Model.get for the shimmed instance of <see cref="global::Fentania.CustomAddCustomMembersToTypeInfoEventArgs" />.</summary>
        public FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelApplication> ModelGet
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_Model", 20)]
            set
            {
                // Redirects the Model getter only for base.Instance.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(FakesExtensions.Uncurrify<global::Fentania.CustomAddCustomMembersToTypeInfoEventArgs, global::DevExpress.ExpressApp.Model.IModelApplication>(value), typeof(global::Fentania.CustomAddCustomMembersToTypeInfoEventArgs), (object)base.Instance, "get_Model", typeof(global::DevExpress.ExpressApp.Model.IModelApplication));
            }
        }

        /// <summary>Sets the implementation of Model.set for the shimmed instance of <see cref="global::Fentania.CustomAddCustomMembersToTypeInfoEventArgs" />.</summary>
        public FakesDelegates.Action<global::DevExpress.ExpressApp.Model.IModelApplication> ModelSetIModelApplication
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_Model", 36)]
            set
            {
                // The setter is non-public, so it is registered through SetShimNonPublicInstance
                // rather than SetShimPublicInstance.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(FakesExtensions.Uncurrify<global::Fentania.CustomAddCustomMembersToTypeInfoEventArgs, global::DevExpress.ExpressApp.Model.IModelApplication>(value), typeof(global::Fentania.CustomAddCustomMembersToTypeInfoEventArgs), (object)base.Instance, "set_Model", typeof(void), new global::System.Type[] {
                typeof(global::DevExpress.ExpressApp.Model.IModelApplication)});
            }
        }
        /// <summary>Exposes the detouring implementations of methods of this instance that target all instances.</summary>
        public static class AllInstances
        {

            /// <summary>Sets the implementation of Model.get for all instances of <see cref="global::Fentania.CustomAddCustomMembersToTypeInfoEventArgs" />.</summary>
            /// <param name="value">Each instance of the type <see cref="global::Fentania.CustomAddCustomMembersToTypeInfoEventArgs" /> will forward calls to the specified delegate.</param>
            public static FakesDelegates.Func<global::Fentania.CustomAddCustomMembersToTypeInfoEventArgs, global::DevExpress.ExpressApp.Model.IModelApplication> ModelGet
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_Model", 20)]
                set
                {
                    // Detours the Model getter for every instance; the instance is the delegate's
                    // first argument.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.CustomAddCustomMembersToTypeInfoEventArgs), (object)(null), "get_Model", typeof(global::DevExpress.ExpressApp.Model.IModelApplication));
                }
            }

            /// <summary>Sets the implementation of Model.set for all instances of <see cref="global::Fentania.CustomAddCustomMembersToTypeInfoEventArgs" />.</summary>
            /// <param name="value">Each instance of the type <see cref="global::Fentania.CustomAddCustomMembersToTypeInfoEventArgs" /> will forward calls to the specified delegate.</param>
            public static FakesDelegates.Action<global::Fentania.CustomAddCustomMembersToTypeInfoEventArgs, global::DevExpress.ExpressApp.Model.IModelApplication> ModelSetIModelApplication
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_Model", 36)]
                set
                {
                    // Non-public setter, detoured for all instances through
                    // SetShimNonPublicInstance.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.CustomAddCustomMembersToTypeInfoEventArgs), (object)(null), "set_Model", typeof(void), new global::System.Type[] {
                    typeof(global::DevExpress.ExpressApp.Model.IModelApplication)});
                }
            }
        }
    }
}
