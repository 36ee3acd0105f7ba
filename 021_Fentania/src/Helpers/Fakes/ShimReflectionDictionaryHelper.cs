/*
 * Replaces, inside unit tests, the members of the helper that exposes reflection class-info
 * dictionaries, so a test can supply its own results in place of the real code. Instance-level
 * properties hand their delegate to the shim runtime together with this.Instance, so only the
 * wrapped object is affected, while the AllInstances properties and the constructor shim pass null
 * and apply to every object of the type. The Bind overloads route interface members of the wrapped
 * object to another implementation. Every setter here only registers a delegate, and shims take
 * effect only inside an active ShimsContext.
 */
namespace Fentania.Helpers.Fakes {
    using DevExpress.Xpo.Metadata;
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Diagnostics;
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    
    
    /// <summary>
    ///Shim-Typ für ReflectionDictionaryHelper
    ///</summary>
    [ShimClass(typeof(global::Fentania.Helpers.ReflectionDictionaryHelper))]
    [DebuggerNonUserCode()]
    [DebuggerDisplay("Shim von ReflectionDictionaryHelper")]
    public class ShimReflectionDictionaryHelper : ShimBase<global::Fentania.Helpers.ReflectionDictionaryHelper> {
        /// <summary>
        ///Legt das Shim-Verhalten für den Typ fest.
        ///</summary>
        public static IShimBehavior Behavior {
            set {
                // Members that have no delegate of their own fall back to the behavior attached
                // here, for every instance of the type.
                ShimBehaviors.AttachToType(typeof(global::Fentania.Helpers.ReflectionDictionaryHelper), value);
            }
        }
        
        /// <summary>
        ///Weist dem Typ das Verhalten ShimBehaviors.CurrentProxy zu.
        ///</summary>
        public static void BehaveAsCurrent() {
            // Assigns the CurrentProxy behavior through the Behavior setter, so the type-wide
            // fallback is attached by the same single call.
            ShimReflectionDictionaryHelper.Behavior = ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>
        ///Weist dem Typ das Verhalten ShimBehaviors.NotImplemented zu.
        ///</summary>
        public static void BehaveAsNotImplemented() {
            // With NotImplemented attached, a call to any member without a delegate throws instead
            // of running the real code, so a test finds out which members it still has to shim.
            ShimReflectionDictionaryHelper.Behavior = ShimBehaviors.NotImplemented;
        }
        
        /// <summary>
        ///Initialisiert einen neuen Shim für die angegebene Instanz
        ///</summary>
        public ShimReflectionDictionaryHelper(global::Fentania.Helpers.ReflectionDictionaryHelper instance) : 
                base(instance) {
        }
        
        /// <summary>
        ///Initialisiert einen neuen Shim
        ///</summary>
        public ShimReflectionDictionaryHelper() {
        }
        
        /// <summary>
        ///Bindet die Member der Schnittstelle an diesen Shim.
        ///</summary>
        public ShimReflectionDictionaryHelper Bind(global::DevExpress.ExpressApp.IDisposableExt target) {
            // Rejects a null target before anything reaches the runtime, so no partial binding is
            // ever registered.
            if (target == null) {
                throw new ArgumentNullException("target");
            }
            // The third type argument selects which interface's members are redirected to the
            // target on the wrapped instance.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.Helpers.ReflectionDictionaryHelper, ShimReflectionDictionaryHelper, global::DevExpress.ExpressApp.IDisposableExt>(this, target);
            // Returns the same shim so several Bind calls can be chained in one expression.
            return this;
        }
        
        /// <summary>
        ///Bindet die Member der Schnittstelle an diesen Shim.
        ///</summary>
        public ShimReflectionDictionaryHelper Bind(global::Fentania.Utils.IDisposableExt2 target) {
            if (target == null) {
                throw new ArgumentNullException("target");
            }
            // Same binding for the project's own disposable interface, so each interface has its
            // own overload and is bound separately.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.Helpers.ReflectionDictionaryHelper, ShimReflectionDictionaryHelper, global::Fentania.Utils.IDisposableExt2>(this, target);
            return this;
        }
        
        /// <summary>
        ///Bindet die Member der Schnittstelle an diesen Shim.
        ///</summary>
        public ShimReflectionDictionaryHelper Bind(IDisposable target) {
            if (target == null) {
                throw new ArgumentNullException("target");
            }
            // Binds the members of System.IDisposable, so a Dispose call on the wrapped instance
            // runs the target's Dispose.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.Helpers.ReflectionDictionaryHelper, ShimReflectionDictionaryHelper, IDisposable>(this, target);
            return this;
        }
        
        /// <summary>
        ///Sets the ClassesByNameGet.
        ///</summary>
        public FakesDelegates.Func<Dictionary<String, XPClassInfo>> ClassesByNameGet {
            [ShimMethod("get_ClassesByName", 20)]
            set {
                // Uncurrify turns the parameterless Func into one that takes the instance and
                // ignores it, the shape the runtime calls; the name, return type and empty
                // parameter array pick out the getter.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((global::System.Delegate)(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Helpers.ReflectionDictionaryHelper, Dictionary<String, XPClassInfo>>(value))), typeof(global::Fentania.Helpers.ReflectionDictionaryHelper), this.Instance, "get_ClassesByName", typeof(Dictionary<String, XPClassInfo>), new global::System.Type[0]);
            }
        }
        
        /// <summary>
        ///Sets the ClassesByTypeGet.
        ///</summary>
        public FakesDelegates.Func<Dictionary<global::System.Type, XPClassInfo>> ClassesByTypeGet {
            [ShimMethod("get_ClassesByType", 20)]
            set {
                // Works like the by-name getter, except the registered return type is the
                // Type-keyed dictionary, so the two getters are shimmed independently.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((global::System.Delegate)(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Helpers.ReflectionDictionaryHelper, Dictionary<global::System.Type, XPClassInfo>>(value))), typeof(global::Fentania.Helpers.ReflectionDictionaryHelper), this.Instance, "get_ClassesByType", typeof(Dictionary<global::System.Type, XPClassInfo>), new global::System.Type[0]);
            }
        }
        
        /// <summary>
        ///Sets the ConstructorReflectionDictionary.
        ///</summary>
        public static FakesDelegates.Action<global::Fentania.Helpers.ReflectionDictionaryHelper, ReflectionDictionary> ConstructorReflectionDictionary {
            [ShimMethod(".ctor", 20)]
            set {
                // Passes null as the instance because the object does not exist yet; the delegate
                // receives the new object and the ReflectionDictionary argument, and the
                // one-element type array selects this constructor overload.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((global::System.Delegate)(value)), typeof(global::Fentania.Helpers.ReflectionDictionaryHelper), null, ".ctor", typeof(void), new global::System.Type[] {
                            typeof(ReflectionDictionary)});
            }
        }
        
        /// <summary>
        ///Shim von ReflectionDictionaryHelper für alle Instanzen
        ///</summary>
        public static class AllInstances {
            /// <summary>
            ///Sets the ClassesByNameGet.
            ///</summary>
            public static FakesDelegates.Func<global::Fentania.Helpers.ReflectionDictionaryHelper, Dictionary<String, XPClassInfo>> ClassesByNameGet {
                [ShimMethod("get_ClassesByName", 20)]
                set {
                    // The delegate is registered without uncurrying, since it already takes the
                    // helper as its first argument and can tell instances apart.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((global::System.Delegate)(value)), typeof(global::Fentania.Helpers.ReflectionDictionaryHelper), null, "get_ClassesByName", typeof(Dictionary<String, XPClassInfo>), new global::System.Type[0]);
                }
            }
            
            /// <summary>
            ///Sets the ClassesByTypeGet.
            ///</summary>
            public static FakesDelegates.Func<global::Fentania.Helpers.ReflectionDictionaryHelper, Dictionary<global::System.Type, XPClassInfo>> ClassesByTypeGet {
                [ShimMethod("get_ClassesByType", 20)]
                set {
                    // Registered with a null instance, so every helper returns the delegate's
                    // dictionary for as long as the shim context lives.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((global::System.Delegate)(value)), typeof(global::Fentania.Helpers.ReflectionDictionaryHelper), null, "get_ClassesByType", typeof(Dictionary<global::System.Type, XPClassInfo>), new global::System.Type[0]);
                }
            }
        }
    }
}
