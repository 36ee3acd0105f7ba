using DevExpress.Data;
using DevExpress.Xpo;
using System;
using Microsoft.QualityTools.Testing.Fakes;

namespace Fentania.Fakes
{
    /// <summary>Shim type for Fentania.CriteriaOperatorToStringConverter</summary>
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::Fentania.CriteriaOperatorToStringConverter))]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Diagnostics.DebuggerDisplayAttribute("Shim von CriteriaOperatorToStringConverter")]
    public class ShimCriteriaOperatorToStringConverter : global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<global::Fentania.CriteriaOperatorToStringConverter>
    {

        /// <summary>Initializes a new instance of the <see cref="ShimCriteriaOperatorToStringConverter" /> class.</summary>
        public ShimCriteriaOperatorToStringConverter()
            : base() { }

        /// <summary>Initializes a new instance of the <see cref="ShimCriteriaOperatorToStringConverter" /> class.</summary>
        /// <param name="instance">Instance that will receive the calls.</param>
        public ShimCriteriaOperatorToStringConverter(global::Fentania.CriteriaOperatorToStringConverter instance)
            : base(instance) { }

        /// <summary>Replaces the method implementation with a compatible delegate.</summary>
        public static void BehaveAsCurrent()
        {
            // After this, any converter member without its own detour runs its real code.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }

        /// <summary>Resets the method implementation with delegates base on the not implemented behavior.</summary>
        public static void BehaveAsNotImplemented()
        {
            // After this, any converter member without its own detour throws instead of running
            // real code.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }

        /// <summary>Sets the shim behavior.</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
        {
            set
            {
                // The behavior applies to the whole type, so it affects every instance, not only
                // this shim's instance.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::Fentania.CriteriaOperatorToStringConverter), value);
            }
        }

        /// <summary>Sets the implementation of .ctor for all instances of <see cref="global::Fentania.CriteriaOperatorToStringConverter" />.</summary>
        public static FakesDelegates.Action<CriteriaOperatorToStringConverter> Constructor
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 20)]
            set
            {
                // The null target makes this detour apply to every constructor call of the type,
                // not to one instance.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.CriteriaOperatorToStringConverter), (object)(null), ".ctor", typeof(void));
            }
        }

        /// <summary>Sets the implementation of ConvertFromStorageType for the shimmed instance of <see cref="global::Fentania.CriteriaOperatorToStringConverter" />.</summary>
        public FakesDelegates.Func<object, object> ConvertFromStorageTypeObject
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("ConvertFromStorageType", 20)]
            set
            {
                // Uncurrify lets the delegate that omits the instance be bound to base.Instance,
                // so only that object is redirected.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(FakesExtensions.Uncurrify<global::Fentania.CriteriaOperatorToStringConverter, object, object>(value), typeof(global::Fentania.CriteriaOperatorToStringConverter), (object)base.Instance, "ConvertFromStorageType", typeof(object), new global::System.Type[] {
                typeof(object)});
            }
        }

        /// <summary>Sets the implementation of ConvertToStorageType for the shimmed instance of <see cref="global::Fentania.CriteriaOperatorToStringConverter" />.</summary>
        public FakesDelegates.Func<object, object> ConvertToStorageTypeObject
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("ConvertToStorageType", 20)]
            set
            {
                // Bound to base.Instance, so other converter instances keep their current
                // implementation.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(FakesExtensions.Uncurrify<global::Fentania.CriteriaOperatorToStringConverter, object, object>(value), typeof(global::Fentania.CriteriaOperatorToStringConverter), (object)base.Instance, "ConvertToStorageType", typeof(object), new global::System.Type[] {
                typeof(object)});
            }
        }

        /// <summary>Sets the implementation of StorageType.get for the shimmed instance of <see cref="global::Fentania.CriteriaOperatorToStringConverter" />.</summary>
        public FakesDelegates.Func<global::System.Type> StorageTypeGet
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_StorageType", 20)]
            set
            {
                // Only the shimmed instance's StorageType getter is redirected; other instances
                // are untouched.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(FakesExtensions.Uncurrify<global::Fentania.CriteriaOperatorToStringConverter, global::System.Type>(value), typeof(global::Fentania.CriteriaOperatorToStringConverter), (object)base.Instance, "get_StorageType", typeof(global::System.Type));
            }
        }
        /// <summary>Exposes the detouring implementations of methods of this instance that target all instances.</summary>
        public static class AllInstances
        {

            /// <summary>Sets the implementation of ConvertFromStorageType for all instances of <see cref="global::Fentania.CriteriaOperatorToStringConverter" />.</summary>
            /// <param name="value">Each instance of the type <see cref="global::Fentania.CriteriaOperatorToStringConverter" /> will forward calls to the specified delegate.</param>
            public static FakesDelegates.Func<global::Fentania.CriteriaOperatorToStringConverter, object, object> ConvertFromStorageTypeObject
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("ConvertFromStorageType", 20)]
                set
                {
                    // The null target detours ConvertFromStorageType on every instance, and the
                    // delegate receives the instance as its first argument.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.CriteriaOperatorToStringConverter), (object)(null), "ConvertFromStorageType", typeof(object), new global::System.Type[] {
                    typeof(object)});
                }
            }

            /// <summary>Sets the implementation of ConvertToStorageType for all instances of <see cref="global::Fentania.CriteriaOperatorToStringConverter" />.</summary>
            /// <param name="value">Each instance of the type <see cref="global::Fentania.CriteriaOperatorToStringConverter" /> will forward calls to the specified delegate.</param>
            public static FakesDelegates.Func<global::Fentania.CriteriaOperatorToStringConverter, object, object> ConvertToStorageTypeObject
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("ConvertToStorageType", 20)]
                set
                {
                    // Applies to all instances, and the instance arrives as the delegate's first
                    // argument.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.CriteriaOperatorToStringConverter), (object)(null), "ConvertToStorageType", typeof(object), new global::System.Type[] {
                    typeof(object)});
                }
            }

            /// <summary>Sets the implementation of StorageType.get for all instances of <see cref="global::Fentania.CriteriaOperatorToStringConverter" />.</summary>
            /// <param name="value">Each instance of the type <see cref="global::Fentania.CriteriaOperatorToStringConverter" /> will forward calls to the specified delegate.</param>
            public static FakesDelegates.Func<global::Fentania.CriteriaOperatorToStringConverter, global::System.Type> StorageTypeGet
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_StorageType", 20)]
                set
                {
                    // Detours the StorageType getter for every instance at once.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.CriteriaOperatorToStringConverter), (object)(null), "get_StorageType", typeof(global::System.Type));
                }
            }
        }
    }
}
