/*
 * Lets tests running in a shims context replace the members of CategoryAttributeHelper: its
 * constructor that takes a CategoryAttribute, and the getter and setter of Localized. Each stub
 * property passes a delegate to ShimRuntime, together with the member name, the return type and
 * the parameter types that pick out the member to detour. The instance-level properties key the
 * detour on the wrapped Instance, so it affects only that object. The static constructor stub and
 * the AllInstances members pass null instead, so they affect every object of the type. Behavior
 * decides what members without a stub do, and each Bind overload forwards one of the object's
 * interfaces to another object.
 */
namespace Fentania.Helpers.Fakes
{
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    using Microsoft.QualityTools.Testing.Fakes;
    using System;
    using System.Diagnostics;


    /// <summary>Shim-Klasse für CategoryAttributeHelper</summary>
    [DebuggerNonUserCode]
    [DebuggerDisplay("Shim von CategoryAttributeHelper")]
    [ShimClass(typeof(global::Fentania.Helpers.CategoryAttributeHelper))]
    public class ShimCategoryAttributeHelper : ShimBase<global::Fentania.Helpers.CategoryAttributeHelper>
    {
        /// <summary>Setzt Verhalten wieder auf den Standardwert zurück.</summary>
        public static void BehaveAsCurrent()
        {
            // With CurrentProxy, members that have no stub run their real implementation.
            Behavior = ShimBehaviors.CurrentProxy;
        }

        /// <summary>Setzt Verhalten wieder auf den Wert zurück, der angibt, dass Methoden neu implementiert werden sollen.</summary>
        public static void BehaveAsNotImplemented()
        {
            // With NotImplemented, any member of the type that has no stub throws when called, so
            // a call the test did not plan for shows up at once.
            Behavior = ShimBehaviors.NotImplemented;
        }

        /// <summary>Legt das Verhalten fest.</summary>
        public static IShimBehavior Behavior
        {
            set
            {
                // The behavior is attached to the target type rather than to this shim object, so
                // it covers every instance of CategoryAttributeHelper and not just the wrapped
                // one.
                ShimBehaviors.AttachToType(typeof(global::Fentania.Helpers.CategoryAttributeHelper), value);
            }
        }

        /// <summary>Konstruktor.</summary>
        public ShimCategoryAttributeHelper()
        {
        }

        /// <summary>Konstruktor mit einem Samplewert.</summary>
        /// <param name="instance">Eine Instanz des Shims.</param>
        public ShimCategoryAttributeHelper(global::Fentania.Helpers.CategoryAttributeHelper instance) : base(instance)
        {
        }

        /// <summary>Bindet den Fake.</summary>
        /// <param name="target">Der Fake, der für diese Shim gebunden werden soll.</param>
        public ShimCategoryAttributeHelper Bind(global::DevExpress.ExpressApp.IDisposableExt target)
        {
            // The null check comes before ShimRuntime.Bind, so a missing target fails here with
            // the parameter name target instead of inside the runtime.
            if ((object)target == null)
                throw new System.ArgumentNullException("target");
            // Routes the IDisposableExt members of the wrapped instance to target. Returning this
            // lets a test chain the three Bind overloads in one expression.
            ShimRuntime.Bind<global::Fentania.Helpers.CategoryAttributeHelper, ShimCategoryAttributeHelper, global::DevExpress.ExpressApp.IDisposableExt>(this, target);
            return this;
        }
        /// <summary>Bindet den Fake.</summary>
        /// <param name="target">Der Fake, der für diese Shim gebunden werden soll.</param>
        public ShimCategoryAttributeHelper Bind(global::Fentania.Utils.IDisposableExt2 target)
        {
            if ((object)target == null)
                throw new System.ArgumentNullException("target");
            // Same binding as the overload above, but for the members of IDisposableExt2.
            ShimRuntime.Bind<global::Fentania.Helpers.CategoryAttributeHelper, ShimCategoryAttributeHelper, global::Fentania.Utils.IDisposableExt2>(this, target);
            return this;
        }
        /// <summary>Bindet den Fake.</summary>
        /// <param name="target">Der Fake, der für diese Shim gebunden werden soll.</param>
        public ShimCategoryAttributeHelper Bind(global::System.IDisposable target)
        {
            if ((object)target == null)
                throw new System.ArgumentNullException("target");
            // Same binding again, here for the members of IDisposable.
            ShimRuntime.Bind<global::Fentania.Helpers.CategoryAttributeHelper, ShimCategoryAttributeHelper, global::System.IDisposable>(this, target);
            return this;
        }

        /// <summary>Setzt ein Shim-Stub für Methode ".ctor".</summary>
        public static FakesDelegates.Action<global::Fentania.Helpers.CategoryAttributeHelper, global::System.ComponentModel.CategoryAttribute> ConstructorCategoryAttribute
        {
            [DebuggerNonUserCode]
            [ShimMethod(".ctor", 20)]
            set
            {
                // The instance argument is null because a constructor stub must apply to every
                // object being created. The delegate receives the new object and the
                // CategoryAttribute argument. The one-element Type array selects the constructor
                // overload with exactly that parameter.
                ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.CategoryAttributeHelper), null, ".ctor", typeof(void), new Type[] { typeof(global::System.ComponentModel.CategoryAttribute) });
            }
        }
        /// <summary>Setzt ein Shim-Stub für Methode "get_Localized".</summary>
        public FakesDelegates.Func<bool> LocalizedGet
        {
            [DebuggerNonUserCode]
            [ShimMethod("get_Localized", 20)]
            set
            {
                // Uncurrify wraps the parameterless delegate into one that also accepts the
                // object. Passing Instance limits the detour to the object this shim wraps, and
                // the empty Type array matches the getter, which takes no arguments.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Fentania.Helpers.CategoryAttributeHelper, bool>(), typeof(global::Fentania.Helpers.CategoryAttributeHelper), Instance, "get_Localized", typeof(bool), new Type[] { });
            }
        }
        /// <summary>Setzt ein Shim-Stub für Methode "set_Localized".</summary>
        public FakesDelegates.Action<bool> LocalizedSetBoolean
        {
            [DebuggerNonUserCode]
            [ShimMethod("set_Localized", 20)]
            set
            {
                // Same keying on Instance as the getter, but the void return and the single bool
                // parameter select the Localized setter.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Fentania.Helpers.CategoryAttributeHelper, bool>(), typeof(global::Fentania.Helpers.CategoryAttributeHelper), Instance, "set_Localized", typeof(void), new Type[] { typeof(bool) });
            }
        }

        /// <summary>Shim für Instanzmethoden</summary>
        public static class AllInstances
        {
            /// <summary>Setzt ein Shim-Stub für Methode "get_Localized".</summary>
            public static FakesDelegates.Func<global::Fentania.Helpers.CategoryAttributeHelper, bool> LocalizedGet
            {
                [DebuggerNonUserCode]
                [ShimMethod("get_Localized", 20)]
                set
                {
                    // Passing null as the instance applies the delegate to every object. The
                    // object arrives as the delegate's first argument, so no Uncurrify step is
                    // needed.
                    ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.CategoryAttributeHelper), null, "get_Localized", typeof(bool), new Type[] { });
                }
            }
            /// <summary>Setzt ein Shim-Stub für Methode "set_Localized".</summary>
            public static FakesDelegates.Action<global::Fentania.Helpers.CategoryAttributeHelper, bool> LocalizedSetBoolean
            {
                [DebuggerNonUserCode]
                [ShimMethod("set_Localized", 20)]
                set
                {
                    // As with the getter above, null applies the setter stub to all instances; the
                    // delegate receives the object and the bool being assigned.
                    ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.CategoryAttributeHelper), null, "set_Localized", typeof(void), new Type[] { typeof(bool) });
                }
            }
        }
    }
}
