/*
 * Lets tests detour members of DatabaseSchemaUpdaterHelper through the Microsoft Fakes shim
 * runtime while a ShimsContext is open. A shim object targets one helper through this.Instance,
 * while AllInstances and the static constructor setter register with a null instance and so act on
 * every helper. Three Bind overloads forward the helper's IDisposableExt, IDisposableExt2 and
 * IDisposable members to an object the test supplies. Behavior chooses what happens to members
 * left without a detour. Each registration names the member, its return type and its parameter
 * types, so the runtime matches one exact signature.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Microsoft.QualityTools.Testing.Fakes;
using Microsoft.QualityTools.Testing.Fakes.Stubs;
using Microsoft.QualityTools.Testing.Fakes.Instances;
namespace Fentania.Helpers.Fakes
{
    /// <summary>
    /// Eine Klasse, die den Typ „DatabaseSchemaUpdaterHelper“ in einer Assembly abschirm.
    /// </summary>
    [DebuggerDisplay("Shim von DatabaseSchemaUpdaterHelper")]
    [DebuggerNonUserCode]
    [Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::Fentania.Helpers.DatabaseSchemaUpdaterHelper))]
    public class ShimDatabaseSchemaUpdaterHelper : Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<global::Fentania.Helpers.DatabaseSchemaUpdaterHelper>
    {
        /// <summary>
        /// No helper is passed in, so the base class provides the Instance that
        /// ObjectSpaceProviderGet and the Bind overloads use.
        /// </summary>
        public ShimDatabaseSchemaUpdaterHelper()
        {
        }
        
        /// <summary>
        /// Wraps a helper the test created itself, so per-object detours and bindings reach only
        /// that helper.
        /// </summary>
        public ShimDatabaseSchemaUpdaterHelper(global::Fentania.Helpers.DatabaseSchemaUpdaterHelper instance) : base(instance)
        {
        }
        
        /// <summary>
        /// Shim-Verhalten in den Proxy-Modus „CurrentProxy“ umschalten
        /// </summary>
        public static void BehaveAsCurrent()
        {
            // After this call, members without a detour follow the behavior found in
            // ShimBehaviors.Current at the moment of each call.
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>
        /// Shim-Verhalten in den Proxy-Modus „NotImplemented“ umschalten
        /// </summary>
        public static void BehaveAsNotImplemented()
        {
            // After this call, members without a detour throw, so any call a test did not prepare
            // for fails loudly instead of running real database code.
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        
        /// <summary>
        /// Setzt das Verhalten, das die Shim-Implementierung nutzt, um die Methoden des Typs „DatabaseSchemaUpdaterHelper“ abzufangen.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
        {
            set
            {
                // Attaches the behavior to the type rather than to this shim, so it reaches every
                // DatabaseSchemaUpdaterHelper in the context.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::Fentania.Helpers.DatabaseSchemaUpdaterHelper), value);
            }
        }
        
        /// <summary>
        /// Bindet die Shim an eine beliebige Instanz des Typs „DatabaseSchemaUpdaterHelper“
        /// </summary>
        public ShimDatabaseSchemaUpdaterHelper Bind(global::DevExpress.ExpressApp.IDisposableExt target)
        {
            // Rejects a null target here, before any binding is registered with the runtime.
            if ((object)target == null) throw new System.ArgumentNullException("target");
            // Binds the helper's IDisposableExt members to target, so calls to those members on
            // the shimmed helper run target's implementation.
            Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.Helpers.DatabaseSchemaUpdaterHelper, ShimDatabaseSchemaUpdaterHelper, global::DevExpress.ExpressApp.IDisposableExt>(this, target);
            // Returns the shim itself, so Bind calls and detour setters can be chained.
            return this;
        }
        
        /// <summary>
        /// Bindet die Shim an eine beliebige Instanz des Typs „DatabaseSchemaUpdaterHelper“
        /// </summary>
        public ShimDatabaseSchemaUpdaterHelper Bind(global::Fentania.Utils.IDisposableExt2 target)
        {
            if ((object)target == null) throw new System.ArgumentNullException("target");
            // Each interface needs its own overload because the generic Bind takes the interface
            // as a type argument. This one does the same for IDisposableExt2.
            Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.Helpers.DatabaseSchemaUpdaterHelper, ShimDatabaseSchemaUpdaterHelper, global::Fentania.Utils.IDisposableExt2>(this, target);
            return this;
        }
        
        /// <summary>
        /// Bindet die Shim an eine beliebige Instanz des Typs „DatabaseSchemaUpdaterHelper“
        /// </summary>
        public ShimDatabaseSchemaUpdaterHelper Bind(global::System.IDisposable target)
        {
            if ((object)target == null) throw new System.ArgumentNullException("target");
            // Binds System.IDisposable, so a Dispose call on the shimmed helper reaches target's
            // Dispose.
            Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.Helpers.DatabaseSchemaUpdaterHelper, ShimDatabaseSchemaUpdaterHelper, global::System.IDisposable>(this, target);
            return this;
        }
        
        /// <summary>
        /// Sets the instance constructor
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Helpers.DatabaseSchemaUpdaterHelper, global::DevExpress.ExpressApp.Updating.DatabaseSchemaUpdater> ConstructorDatabaseSchemaUpdater
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 20)]
            set
            {
                // The single DatabaseSchemaUpdater entry in the Type array selects the constructor
                // that takes that argument. The delegate receives the new helper and the updater
                // passed to it, for every construction in the context.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.DatabaseSchemaUpdaterHelper), null, ".ctor", typeof(void), new System.Type[]{typeof(global::DevExpress.ExpressApp.Updating.DatabaseSchemaUpdater)});
            }
        }

        /// <summary>
        /// Sets the stub of DatabaseSchemaUpdaterHelper.ObjectSpaceProvider()
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.IObjectSpaceProvider> ObjectSpaceProviderGet
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_ObjectSpaceProvider", 20)]
            set
            {
                // Uncurrify adds the helper as first parameter to the caller's parameterless
                // delegate. The registered return type IObjectSpaceProvider must match the
                // property getter's type.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Helpers.DatabaseSchemaUpdaterHelper, global::DevExpress.ExpressApp.IObjectSpaceProvider>(value), typeof(global::Fentania.Helpers.DatabaseSchemaUpdaterHelper), this.Instance, "get_ObjectSpaceProvider", typeof(global::DevExpress.ExpressApp.IObjectSpaceProvider), new System.Type[] {});
            }
        }
        
        /// <summary>
        /// A class, that contains all instance shims of the token type "DatabaseSchemaUpdaterHelper".
        /// </summary>
        public static class AllInstances
        {
            /// <summary>
            /// Sets the stub of DatabaseSchemaUpdaterHelper.ObjectSpaceProvider()
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Helpers.DatabaseSchemaUpdaterHelper, global::DevExpress.ExpressApp.IObjectSpaceProvider> ObjectSpaceProviderGet
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_ObjectSpaceProvider", 20)]
                set
                {
                    // With a null instance, the ObjectSpaceProvider getter of every helper returns
                    // what the delegate computes from the helper it receives.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.DatabaseSchemaUpdaterHelper), null, "get_ObjectSpaceProvider", typeof(DevExpress.ExpressApp.IObjectSpaceProvider), new System.Type[] {});
                }
            }
        }
    }
}
