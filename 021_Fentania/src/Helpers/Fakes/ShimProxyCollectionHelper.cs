namespace Fentania.Helpers.Fakes {
    using DevExpress.ExpressApp;
    using global::System;
    using global::System.Diagnostics;
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    
    
    /// <summary>
    ///Shim-Typ für ProxyCollectionHelper
    ///</summary>
    [ShimClass(typeof(global::Fentania.Helpers.ProxyCollectionHelper))]
    [DebuggerNonUserCode()]
    [DebuggerDisplay("Shim von ProxyCollectionHelper")]
    public class ShimProxyCollectionHelper : ShimBase<global::Fentania.Helpers.ProxyCollectionHelper> {
        /// <summary>
        ///Legt das Shim-Verhalten für den Typ fest.
        ///</summary>
        public static IShimBehavior Behavior {
            // Attaches the behavior to the shimmed type itself, so it affects every instance and
            // static member of that type, not just the object this shim wraps.
            set {
                ShimBehaviors.AttachToType(typeof(global::Fentania.Helpers.ProxyCollectionHelper), value);
            }
        }
        
        /// <summary>
        ///Weist dem Typ das Verhalten ShimBehaviors.CurrentProxy zu.
        ///</summary>
        public static void BehaveAsCurrent() {
            // CurrentProxy makes members without a delegate of their own run the real
            // implementation.
            ShimProxyCollectionHelper.Behavior = ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>
        ///Weist dem Typ das Verhalten ShimBehaviors.NotImplemented zu.
        ///</summary>
        public static void BehaveAsNotImplemented() {
            // NotImplemented makes any member without a delegate of its own throw when it is
            // called, so a test notices calls it did not plan for.
            ShimProxyCollectionHelper.Behavior = ShimBehaviors.NotImplemented;
        }
        
        /// <summary>
        ///Initialisiert einen neuen Shim für die angegebene Instanz
        ///</summary>
        public ShimProxyCollectionHelper(global::Fentania.Helpers.ProxyCollectionHelper instance) : 
                base(instance) {
        }
        
        /// <summary>
        ///Initialisiert einen neuen Shim
        ///</summary>
        public ShimProxyCollectionHelper() {
        }
        
        /// <summary>
        ///Bindet die Member der Schnittstelle an diesen Shim.
        ///</summary>
        public ShimProxyCollectionHelper Bind(IDisposableExt target) {
            // A null target is rejected before binding, so it fails with ArgumentNullException
            // instead of somewhere inside the shim runtime.
            if (target == null) {
                throw new ArgumentNullException("target");
            }
            // Routes this interface's members on the wrapped instance to the matching members of
            // target. Returning this allows several Bind calls to be chained.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.Helpers.ProxyCollectionHelper, ShimProxyCollectionHelper, IDisposableExt>(this, target);
            return this;
        }
        
        /// <summary>
        ///Bindet die Member der Schnittstelle an diesen Shim.
        ///</summary>
        public ShimProxyCollectionHelper Bind(global::Fentania.Utils.IDisposableExt2 target) {
            if (target == null) {
                throw new ArgumentNullException("target");
            }
            // Same as the IDisposableExt overload, but for the members of IDisposableExt2.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.Helpers.ProxyCollectionHelper, ShimProxyCollectionHelper, global::Fentania.Utils.IDisposableExt2>(this, target);
            return this;
        }
        
        /// <summary>
        ///Bindet die Member der Schnittstelle an diesen Shim.
        ///</summary>
        public ShimProxyCollectionHelper Bind(IDisposable target) {
            if (target == null) {
                throw new ArgumentNullException("target");
            }
            // Binds the IDisposable members, so Dispose on the wrapped instance goes to target.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.Helpers.ProxyCollectionHelper, ShimProxyCollectionHelper, IDisposable>(this, target);
            return this;
        }
        
        /// <summary>
        ///Sets the ConstructorProxyCollection.
        ///</summary>
        public static FakesDelegates.Action<global::Fentania.Helpers.ProxyCollectionHelper, ProxyCollection> ConstructorProxyCollection {
            // Constructor shims are static because no object exists yet. The delegate receives the
            // new object first and the ProxyCollection argument second.
            [ShimMethod(".ctor", 20)]
            set {
                // A null instance makes the shim apply to every construction. The one-element type
                // array selects the constructor that takes exactly a ProxyCollection.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((global::System.Delegate)(value)), typeof(global::Fentania.Helpers.ProxyCollectionHelper), null, ".ctor", typeof(void), new global::System.Type[] {
                            typeof(ProxyCollection)});
            }
        }
        
        /// <summary>
        ///Sets the InitProxyList.
        ///</summary>
        public FakesDelegates.Action InitProxyList {
            // Instance-level shim: the delegate has no receiver parameter and affects only the
            // object passed to this shim's constructor.
            [ShimMethod("InitProxyList", 20)]
            set {
                // Uncurrify adapts the receiver-less delegate to the runtime's form, which takes
                // the instance as its first argument. The empty type array matches the
                // parameterless InitProxyList.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((global::System.Delegate)(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Helpers.ProxyCollectionHelper>(value))), typeof(global::Fentania.Helpers.ProxyCollectionHelper), this.Instance, "InitProxyList", typeof(void), new global::System.Type[0]);
            }
        }
        
        /// <summary>
        ///Shim von ProxyCollectionHelper für alle Instanzen
        ///</summary>
        public static class AllInstances {
            /// <summary>
            ///Sets the InitProxyList.
            ///</summary>
            public static FakesDelegates.Action<global::Fentania.Helpers.ProxyCollectionHelper> InitProxyList {
                // Unlike the instance-level property, this delegate receives the object it was
                // called on as its first argument.
                [ShimMethod("InitProxyList", 20)]
                set {
                    // A null instance registers the delegate for every ProxyCollectionHelper,
                    // including objects the test never sees.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((global::System.Delegate)(value)), typeof(global::Fentania.Helpers.ProxyCollectionHelper), null, "InitProxyList", typeof(void), new global::System.Type[0]);
                }
            }
        }
    }
}
