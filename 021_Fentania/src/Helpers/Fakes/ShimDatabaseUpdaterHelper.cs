/*
 * Gives tests control over DatabaseUpdaterHelper through the Microsoft Fakes shim runtime, active
 * only inside an open ShimsContext. Setters on a shim object register detours for its single
 * Instance, while the static constructor setter and the AllInstances setters use a null instance
 * and cover every helper. The Bind overloads forward the helper's three disposal-related
 * interfaces to a replacement object. Behavior sets the fallback for members that have no detour.
 * Every registration spells out the member name, the return type and the parameter types, which
 * together pick one exact member.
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
    /// Eine Klasse, die den Typ „DatabaseUpdaterHelper“ in einer Assembly abschirm.
    /// </summary>
    [DebuggerDisplay("Shim von DatabaseUpdaterHelper")]
    [DebuggerNonUserCode]
    [Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::Fentania.Helpers.DatabaseUpdaterHelper))]
    public class ShimDatabaseUpdaterHelper : Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<global::Fentania.Helpers.DatabaseUpdaterHelper>
    {
        /// <summary>
        /// Creates the shim without a given helper and leaves the Instance to the base class. The
        /// per-object setters and Bind act on that Instance.
        /// </summary>
        public ShimDatabaseUpdaterHelper()
        {
        }
        
        /// <summary>
        /// Shims an existing helper, so detours registered through this object affect it and no
        /// other helper.
        /// </summary>
        public ShimDatabaseUpdaterHelper(global::Fentania.Helpers.DatabaseUpdaterHelper instance) : base(instance)
        {
        }
        
        /// <summary>
        /// Shim-Verhalten in den Proxy-Modus „CurrentProxy“ umschalten
        /// </summary>
        public static void BehaveAsCurrent()
        {
            // Sets the fallback to CurrentProxy, which looks up ShimBehaviors.Current on each call
            // to an undetoured member.
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>
        /// Shim-Verhalten in den Proxy-Modus „NotImplemented“ umschalten
        /// </summary>
        public static void BehaveAsNotImplemented()
        {
            // Sets the fallback to NotImplemented, so undetoured members throw when called.
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        
        /// <summary>
        /// Setzt das Verhalten, das die Shim-Implementierung nutzt, um die Methoden des Typs „DatabaseUpdaterHelper“ abzufangen.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
        {
            set
            {
                // The behavior is stored per type, so setting it through any shim affects every
                // DatabaseUpdaterHelper, and a later assignment replaces it.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::Fentania.Helpers.DatabaseUpdaterHelper), value);
            }
        }
        
        /// <summary>
        /// Bindet die Shim an eine beliebige Instanz des Typs „DatabaseUpdaterHelper“
        /// </summary>
        public ShimDatabaseUpdaterHelper Bind(global::DevExpress.ExpressApp.IDisposableExt target)
        {
            // Throws ArgumentNullException for a null target before the runtime is touched, so no
            // half-made binding is left behind.
            if ((object)target == null) throw new System.ArgumentNullException("target");
            // Forwards the IDisposableExt members of the shimmed helper to target. The helper
            // type, the shim type and the interface are all passed as type arguments.
            Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.Helpers.DatabaseUpdaterHelper, ShimDatabaseUpdaterHelper, global::DevExpress.ExpressApp.IDisposableExt>(this, target);
            // Hands back this shim so further setters can follow in one expression.
            return this;
        }
        
        /// <summary>
        /// Bindet die Shim an eine beliebige Instanz des Typs „DatabaseUpdaterHelper“
        /// </summary>
        public ShimDatabaseUpdaterHelper Bind(global::Fentania.Utils.IDisposableExt2 target)
        {
            if ((object)target == null) throw new System.ArgumentNullException("target");
            // Same forwarding for IDisposableExt2 members.
            Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.Helpers.DatabaseUpdaterHelper, ShimDatabaseUpdaterHelper, global::Fentania.Utils.IDisposableExt2>(this, target);
            return this;
        }
        
        /// <summary>
        /// Bindet die Shim an eine beliebige Instanz des Typs „DatabaseUpdaterHelper“
        /// </summary>
        public ShimDatabaseUpdaterHelper Bind(global::System.IDisposable target)
        {
            if ((object)target == null) throw new System.ArgumentNullException("target");
            // Same forwarding for System.IDisposable, so disposing the shimmed helper calls
            // target's Dispose.
            Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.Helpers.DatabaseUpdaterHelper, ShimDatabaseUpdaterHelper, global::System.IDisposable>(this, target);
            return this;
        }
        
        /// <summary>
        /// Sets the instance constructor
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Helpers.DatabaseUpdaterHelper, global::DevExpress.ExpressApp.Updating.DatabaseUpdater> ConstructorDatabaseUpdater
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 20)]
            set
            {
                // The Type array holding only DatabaseUpdater ties this detour to the constructor
                // with that one parameter. The delegate gets the helper being built and the
                // updater argument.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.DatabaseUpdaterHelper), null, ".ctor", typeof(void), new System.Type[]{typeof(global::DevExpress.ExpressApp.Updating.DatabaseUpdater)});
            }
        }

        /// <summary>
        /// Sets the stub of DatabaseUpdaterHelper.ObjectSpaceProvider()
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.IObjectSpaceProvider> ObjectSpaceProviderGet
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_ObjectSpaceProvider", 20)]
            set
            {
                // The test writes a delegate without the helper parameter, and Uncurrify supplies
                // it: () => provider becomes (h) => provider. Since this.Instance is passed, only
                // this helper's ObjectSpaceProvider getter is detoured.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Helpers.DatabaseUpdaterHelper, global::DevExpress.ExpressApp.IObjectSpaceProvider>(value), typeof(global::Fentania.Helpers.DatabaseUpdaterHelper), this.Instance, "get_ObjectSpaceProvider", typeof(global::DevExpress.ExpressApp.IObjectSpaceProvider), new System.Type[] {});
            }
        }
        
        /// <summary>
        /// A class, that contains all instance shims of the token type "DatabaseUpdaterHelper".
        /// </summary>
        public static class AllInstances
        {
            /// <summary>
            /// Sets the stub of DatabaseUpdaterHelper.ObjectSpaceProvider()
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Helpers.DatabaseUpdaterHelper, global::DevExpress.ExpressApp.IObjectSpaceProvider> ObjectSpaceProviderGet
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_ObjectSpaceProvider", 20)]
                set
                {
                    // Here the test's delegate receives the helper directly, and the null instance
                    // applies it to the getter of every DatabaseUpdaterHelper.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.DatabaseUpdaterHelper), null, "get_ObjectSpaceProvider", typeof(DevExpress.ExpressApp.IObjectSpaceProvider), new System.Type[] {});
                }
            }
        }
    }
}
