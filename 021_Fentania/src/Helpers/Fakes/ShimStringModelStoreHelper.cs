namespace Fentania.Helpers.Fakes
{
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    using System.Collections.Generic;
    using System;
    

    /// <summary>Shims instances of the type <see cref="Fentania.Helpers.StringModelStoreHelper" />.</summary>
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::Fentania.Helpers.StringModelStoreHelper))]
    [global::System.Diagnostics.DebuggerDisplayAttribute("Shim von StringModelStoreHelper")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public class ShimStringModelStoreHelper : global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<global::Fentania.Helpers.StringModelStoreHelper> {
        /// <summary>Initialisiert eine neue Instanz der <see cref="Fentania.Helpers.Fakes.ShimStringModelStoreHelper" />-Klasse.</summary>
        public ShimStringModelStoreHelper() {
        }
        
        /// <summary>Initialisiert eine neue Instanz der <see cref="Fentania.Helpers.Fakes.ShimStringModelStoreHelper" />-Klasse, die den angegebenen Shim-Wert umschließt.</summary>
        /// <param name="instance">Der umzuschließende Shim-Wert.</param>
        public ShimStringModelStoreHelper(global::Fentania.Helpers.StringModelStoreHelper instance) : base(instance) {
        }
        
        /// <summary>Zu letzt definiertes Verhalten für alle Methoden und Eigenschaften des Typs zurücksetzen.</summary>
        public static void BehaveAsCurrent() {
            // This brings back real behavior for every StringModelStoreHelper member that has no
            // delegate set.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>Alle Methoden und Eigenschaften dieses Typs sollen eine Ausnahmefehler auslösen, sofern nicht ein anderes Verhalten explizit definiert ist.</summary>
        public static void BehaveAsNotImplemented() {
            // Any unshimmed member then throws, which shows calls the test did not expect.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        
        /// <summary>Holen oder Einstellen das Verhalten des freigegebenen Shim-Typs.</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior {
            set {
                // The behavior is scoped to the type, so it reaches all instances, not just the
                // one this shim wraps.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(StringModelStoreHelper), value);
            }
        }
        
        /// <summary>Bindet den Shim an die bereitgestellte <see cref="target" />-Instanz.</summary>
        /// <param name="target">Instanz, die an den Shim gebunden werden soll.</param>
        /// <returns>
        /// Die ursprüngliche Shim-Instanz. Dadurch kann das Verhalten angehängt werden, doch das einmalige Verhalten
        /// (<see cref="global::Microsoft.QualityTools.Testing.Fakes.ShimExtensions.Once{TDelegate}(ShimBase{TDelegate},TDelegate)" />) kann nicht angehängt werden.
        /// </returns>
        public ShimStringModelStoreHelper Bind(global::DevExpress.ExpressApp.IDisposableExt target) {
            // Null is rejected with the parameter name before the runtime is asked to bind
            // anything.
            if (target == null) {
                throw new ArgumentNullException("target");
            }
            // Only IDisposableExt members of the wrapped helper are forwarded to target.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.Helpers.StringModelStoreHelper, global::Fentania.Helpers.Fakes.ShimStringModelStoreHelper, global::DevExpress.ExpressApp.IDisposableExt>(this, target);
            // Returns the shim for chaining; a once-only behavior cannot be attached to this
            // result.
            return this;
        }
        
        /// <summary>Bindet den Shim an die bereitgestellte <see cref="target" />-Instanz.</summary>
        /// <param name="target">Instanz, die an den Shim gebunden werden soll.</param>
        /// <returns>
        /// Die ursprüngliche Shim-Instanz. Dadurch kann das Verhalten angehängt werden, doch das einmalige Verhalten
        /// (<see cref="global::Microsoft.QualityTools.Testing.Fakes.ShimExtensions.Once{TDelegate}(ShimBase{TDelegate},TDelegate)" />) kann nicht angehängt werden.
        /// </returns>
        public ShimStringModelStoreHelper Bind(global::Fentania.Utils.IDisposableExt2 target) {
            // Same guard as the other overloads; the declared type of the argument decides which
            // one runs.
            if (target == null) {
                throw new ArgumentNullException("target");
            }
            // Binds only the IDisposableExt2 members; the other interfaces stay as they are.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.Helpers.StringModelStoreHelper, global::Fentania.Helpers.Fakes.ShimStringModelStoreHelper, global::Fentania.Utils.IDisposableExt2>(this, target);
            return this;
        }
        
        /// <summary>Bindet den Shim an die bereitgestellte <see cref="target" />-Instanz.</summary>
        /// <param name="target">Instanz, die an den Shim gebunden werden soll.</param>
        /// <returns>
        /// Die ursprüngliche Shim-Instanz. Dadurch kann das Verhalten angehängt werden, doch das einmalige Verhalten
        /// (<see cref="global::Microsoft.QualityTools.Testing.Fakes.ShimExtensions.Once{TDelegate}(ShimBase{TDelegate},TDelegate)" />) kann nicht angehängt werden.
        /// </returns>
        public ShimStringModelStoreHelper Bind(global::System.IDisposable target) {
            // A null target is refused so no binding to nothing is registered.
            if (target == null) {
                throw new ArgumentNullException("target");
            }
            // Dispose on the wrapped helper is routed to target.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.Helpers.StringModelStoreHelper, global::Fentania.Helpers.Fakes.ShimStringModelStoreHelper, global::System.IDisposable>(this, target);
            return this;
        }
        
        /// <summary>Holen oder Festlegen der Behavior-Delegaten für <see cref="Fentania.Helpers.StringModelStoreHelper.#ctor(DevExpress.ExpressApp.StringModelStore)" />.</summary>
        /// <returns>Der Shim-Behavior</returns>
        /// <exception cref="System.ArgumentNullException">Bei der Einstellung wird versucht, einen „null”-Wert einzustellen.</exception>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Helpers.StringModelStoreHelper, global::DevExpress.ExpressApp.StringModelStore> ConstructorStringModelStore {
            // Static, because it must be registered before any helper is constructed.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 20)]
            set {
                // The null instance applies this to every construction; the type array picks the
                // constructor that takes a StringModelStore.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)value, typeof(StringModelStoreHelper), (object)null, ".ctor", typeof(void), new global::System.Type[] {
                                typeof(global::DevExpress.ExpressApp.StringModelStore)});
            }
        }
        
        /// <summary>Ruft den Behavior-Delegaten <see cref="Fentania.Helpers.StringModelStoreHelper.Data" /> ab oder legt diesen fest.</summary>
        /// <returns>Der Behavior-Delegat.</returns>
        /// <exception cref="System.ArgumentNullException">Bei der Einstellung wird versucht, einen „null”-Wert einzustellen.</exception>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Collections.Generic.Dictionary<string, string>> DataGet {
            // The getter is named get_Data in compiled form, and that name is what the runtime
            // matches.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_Data", 20)]
            set {
                // Uncurrify adds the helper as a parameter, and base.Instance limits the detour to
                // this object. The return type must be the exact Dictionary<string, string> type.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Helpers.StringModelStoreHelper, global::System.Collections.Generic.Dictionary<string, string>>(value), typeof(StringModelStoreHelper), (object)base.Instance, "get_Data", typeof(global::System.Collections.Generic.Dictionary<string, string>), new global::System.Type[0]);
            }
        }
        
        /// <summary>Stellt Delegaten bereit, die Shimmethoden für Instanzen in diesem Typ definieren.</summary>
        public static class AllInstances {
            /// <summary>Ruft den Behavior-Delegaten <see cref="Fentania.Helpers.StringModelStoreHelper.Data" /> ab oder legt diesen fest.</summary>
            /// <returns>Der Behavior-Delegat.</returns>
            /// <exception cref="System.ArgumentNullException">Bei der Einstellung wird versucht, einen „null”-Wert einzustellen.</exception>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Helpers.StringModelStoreHelper, global::System.Collections.Generic.Dictionary<string, string>> DataGet {
                // The delegate gets the helper instance as its argument, so one lambda can serve
                // every object.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_Data", 20)]
                set {
                    // A null instance makes every StringModelStoreHelper return what this delegate
                    // gives for Data.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((global::System.Delegate)value, typeof(StringModelStoreHelper), (object)null, "get_Data", typeof(global::System.Collections.Generic.Dictionary<string, string>), new global::System.Type[0]);
                }
            }
        }
    }
}
