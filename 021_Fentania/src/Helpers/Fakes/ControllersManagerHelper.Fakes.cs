/*
 * Lets tests in a shims context detour ControllersManagerHelper: its constructor that takes a
 * DevExpress ControllersManager, and its Controllers getter, which returns a read-only collection
 * of Controller objects. A stub assigned through an instance property is keyed on the wrapped
 * Instance, so it affects only that object. The constructor stub and AllInstances.ControllersGet
 * pass null and cover every object. The static Behavior setting governs members without a stub,
 * and the Bind overloads redirect the object's IDisposableExt, IDisposableExt2 and IDisposable
 * members to a supplied target.
 */
namespace Fentania.Helpers.Fakes
{
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    using Microsoft.QualityTools.Testing.Fakes;
    using System;
    using System.Collections.ObjectModel;
    using System.Diagnostics;


    /// <summary>Shim-Klasse für ControllersManagerHelper</summary>
    [DebuggerNonUserCode]
    [DebuggerDisplay("Shim von ControllersManagerHelper")]
    [ShimClass(typeof(global::Fentania.Helpers.ControllersManagerHelper))]
    public class ShimControllersManagerHelper : ShimBase<global::Fentania.Helpers.ControllersManagerHelper>
    {
        /// <summary>Setzt Verhalten wieder auf den Standardwert zurück.</summary>
        public static void BehaveAsCurrent()
        {
            // CurrentProxy lets members without a stub run their real code.
            Behavior = ShimBehaviors.CurrentProxy;
        }

        /// <summary>Setzt Verhalten wieder auf den Wert zurück, der angibt, dass Methoden neu implementiert werden sollen.</summary>
        public static void BehaveAsNotImplemented()
        {
            // NotImplemented makes any call to a member without a stub throw.
            Behavior = ShimBehaviors.NotImplemented;
        }

        /// <summary>Legt das Verhalten fest.</summary>
        public static IShimBehavior Behavior
        {
            set
            {
                // The behavior is registered for the whole target type, so it applies to every
                // ControllersManagerHelper instance and not only to the one wrapped here.
                ShimBehaviors.AttachToType(typeof(global::Fentania.Helpers.ControllersManagerHelper), value);
            }
        }

        /// <summary>Konstruktor.</summary>
        public ShimControllersManagerHelper()
        {
        }

        /// <summary>Konstruktor mit einem Samplewert.</summary>
        /// <param name="instance">Eine Instanz des Shims.</param>
        public ShimControllersManagerHelper(global::Fentania.Helpers.ControllersManagerHelper instance) : base(instance)
        {
        }

        /// <summary>Bindet den Fake.</summary>
        /// <param name="target">Der Fake, der für diese Shim gebunden werden soll.</param>
        public ShimControllersManagerHelper Bind(global::DevExpress.ExpressApp.IDisposableExt target)
        {
            // Rejects a null target before anything is registered with the runtime.
            if ((object)target == null)
                throw new System.ArgumentNullException("target");
            // Forwards the wrapped instance's IDisposableExt members to target and returns this so
            // that calls can be chained.
            ShimRuntime.Bind<global::Fentania.Helpers.ControllersManagerHelper, ShimControllersManagerHelper, global::DevExpress.ExpressApp.IDisposableExt>(this, target);
            return this;
        }
        /// <summary>Bindet den Fake.</summary>
        /// <param name="target">Der Fake, der für diese Shim gebunden werden soll.</param>
        public ShimControllersManagerHelper Bind(global::Fentania.Utils.IDisposableExt2 target)
        {
            if ((object)target == null)
                throw new System.ArgumentNullException("target");
            // Same as the overload above, for the members of IDisposableExt2.
            ShimRuntime.Bind<global::Fentania.Helpers.ControllersManagerHelper, ShimControllersManagerHelper, global::Fentania.Utils.IDisposableExt2>(this, target);
            return this;
        }
        /// <summary>Bindet den Fake.</summary>
        /// <param name="target">Der Fake, der für diese Shim gebunden werden soll.</param>
        public ShimControllersManagerHelper Bind(global::System.IDisposable target)
        {
            if ((object)target == null)
                throw new System.ArgumentNullException("target");
            // Same again, for the members of IDisposable.
            ShimRuntime.Bind<global::Fentania.Helpers.ControllersManagerHelper, ShimControllersManagerHelper, global::System.IDisposable>(this, target);
            return this;
        }

        /// <summary>Setzt ein Shim-Stub für Methode ".ctor".</summary>
        public static FakesDelegates.Action<global::Fentania.Helpers.ControllersManagerHelper, global::DevExpress.ExpressApp.Core.ControllersManager> ConstructorControllersManager
        {
            [DebuggerNonUserCode]
            [ShimMethod(".ctor", 20)]
            set
            {
                // Null as the instance makes this stub replace the constructor for every new
                // object. The delegate gets the object under construction and the
                // ControllersManager argument. Inside it, a test can wrap that object in a new
                // ShimControllersManagerHelper to attach stubs to it alone.
                ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.ControllersManagerHelper), null, ".ctor", typeof(void), new Type[] { typeof(global::DevExpress.ExpressApp.Core.ControllersManager) });
            }
        }
        /// <summary>Setzt ein Shim-Stub für Methode "get_Controllers".</summary>
        public FakesDelegates.Func<global::System.Collections.ObjectModel.ReadOnlyCollection<global::DevExpress.ExpressApp.Controller>> ControllersGet
        {
            [DebuggerNonUserCode]
            [ShimMethod("get_Controllers", 20)]
            set
            {
                // The member is found by name, by return type and by an empty parameter list. The
                // return type must be exactly ReadOnlyCollection of Controller, the getter's
                // declared type. Uncurrify with Instance confines the stub to the wrapped object.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Fentania.Helpers.ControllersManagerHelper, global::System.Collections.ObjectModel.ReadOnlyCollection<global::DevExpress.ExpressApp.Controller>>(), typeof(global::Fentania.Helpers.ControllersManagerHelper), Instance, "get_Controllers", typeof(global::System.Collections.ObjectModel.ReadOnlyCollection<global::DevExpress.ExpressApp.Controller>), new Type[] { });
            }
        }

        /// <summary>Shim für Instanzmethoden</summary>
        public static class AllInstances
        {
            /// <summary>Setzt ein Shim-Stub für Methode "get_Controllers".</summary>
            public static FakesDelegates.Func<global::Fentania.Helpers.ControllersManagerHelper, global::System.Collections.ObjectModel.ReadOnlyCollection<global::DevExpress.ExpressApp.Controller>> ControllersGet
            {
                [DebuggerNonUserCode]
                [ShimMethod("get_Controllers", 20)]
                set
                {
                    // The null instance applies the delegate to every object, and the delegate
                    // receives that object as its first argument.
                    ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.ControllersManagerHelper), null, "get_Controllers", typeof(global::System.Collections.ObjectModel.ReadOnlyCollection<global::DevExpress.ExpressApp.Controller>), new Type[] { });
                }
            }
        }
    }
}
