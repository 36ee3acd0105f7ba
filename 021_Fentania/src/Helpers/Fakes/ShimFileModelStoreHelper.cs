/*
 * Lets tests detour members of FileModelStoreHelper through the Microsoft Fakes shim runtime while
 * a ShimsContext is open. The members covered are its constructor, GetAspectDiffs,
 * GetFileNameForAspect and the MainFileNameTemplate and StorePath getters. Per-object setters
 * register with this.Instance, so only that helper changes, while AllInstances and the static
 * constructor setter pass null and reach every helper. The Bind overloads forward the helper's
 * disposal interfaces to a test object, and Behavior decides how members without a detour act.
 * System.Collections.Generic is imported for the Dictionary return type that GetAspectDiffs is
 * registered with.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using Microsoft.QualityTools.Testing.Fakes;
using Microsoft.QualityTools.Testing.Fakes.Stubs;
using Microsoft.QualityTools.Testing.Fakes.Instances;
namespace Fentania.Helpers.Fakes
{
    /// <summary>
    /// Eine Klasse, die den Typ „FileModelStoreHelper“ in einer Assembly abschirm.
    /// </summary>
    [DebuggerDisplay("Shim von FileModelStoreHelper")]
    [DebuggerNonUserCode]
    [Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::Fentania.Helpers.FileModelStoreHelper))]
    public class ShimFileModelStoreHelper : Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<global::Fentania.Helpers.FileModelStoreHelper>
    {
        /// <summary>
        /// Starts the shim without a given helper, so the base class provides the Instance that the
        /// setters and Bind use.
        /// </summary>
        public ShimFileModelStoreHelper()
        {
        }
        
        /// <summary>
        /// Shims a helper the test built itself, so per-object detours do not touch other helpers.
        /// </summary>
        public ShimFileModelStoreHelper(global::Fentania.Helpers.FileModelStoreHelper instance) : base(instance)
        {
        }
        
        /// <summary>
        /// Shim-Verhalten in den Proxy-Modus „CurrentProxy“ umschalten
        /// </summary>
        public static void BehaveAsCurrent()
        {
            // Undetoured members then defer to ShimBehaviors.Current at call time, so a later
            // change of that current behavior still takes effect.
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>
        /// Shim-Verhalten in den Proxy-Modus „NotImplemented“ umschalten
        /// </summary>
        public static void BehaveAsNotImplemented()
        {
            // Undetoured members then throw, so calls a test did not expect, for example to
            // GetAspectDiffs without a detour, fail instead of reading real files.
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        
        /// <summary>
        /// Setzt das Verhalten, das die Shim-Implementierung nutzt, um die Methoden des Typs „FileModelStoreHelper“ abzufangen.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
        {
            set
            {
                // Attaches the fallback to the FileModelStoreHelper type, so it holds for every
                // helper in the context.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::Fentania.Helpers.FileModelStoreHelper), value);
            }
        }
        
        /// <summary>
        /// Bindet die Shim an eine beliebige Instanz des Typs „FileModelStoreHelper“
        /// </summary>
        public ShimFileModelStoreHelper Bind(global::DevExpress.ExpressApp.IDisposableExt target)
        {
            // Throws for a null target before any binding exists.
            if ((object)target == null) throw new System.ArgumentNullException("target");
            // Calls to IDisposableExt members on the shimmed helper are forwarded to target once
            // this returns.
            Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.Helpers.FileModelStoreHelper, ShimFileModelStoreHelper, global::DevExpress.ExpressApp.IDisposableExt>(this, target);
            // Returns the same shim so more setup can be chained.
            return this;
        }
        
        /// <summary>
        /// Bindet die Shim an eine beliebige Instanz des Typs „FileModelStoreHelper“
        /// </summary>
        public ShimFileModelStoreHelper Bind(global::Fentania.Utils.IDisposableExt2 target)
        {
            if ((object)target == null) throw new System.ArgumentNullException("target");
            // Forwards IDisposableExt2 members of the shimmed helper to target.
            Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.Helpers.FileModelStoreHelper, ShimFileModelStoreHelper, global::Fentania.Utils.IDisposableExt2>(this, target);
            return this;
        }
        
        /// <summary>
        /// Bindet die Shim an eine beliebige Instanz des Typs „FileModelStoreHelper“
        /// </summary>
        public ShimFileModelStoreHelper Bind(global::System.IDisposable target)
        {
            if ((object)target == null) throw new System.ArgumentNullException("target");
            // Forwards System.IDisposable, so disposing the shimmed helper disposes target.
            Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.Helpers.FileModelStoreHelper, ShimFileModelStoreHelper, global::System.IDisposable>(this, target);
            return this;
        }
        
        /// <summary>
        /// Sets the instance constructor
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Helpers.FileModelStoreHelper, global::DevExpress.ExpressApp.FileModelStore> ConstructorFileModelStore
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 20)]
            set
            {
                // Matches the constructor that takes one FileModelStore. The delegate receives the
                // new helper and that store, and with the null instance it runs for each helper
                // created in the context.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.FileModelStoreHelper), null, ".ctor", typeof(void), new System.Type[]{typeof(global::DevExpress.ExpressApp.FileModelStore)});
            }
        }

        /// <summary>
        /// Sets the stub of FileModelStoreHelper.GetAspectDiffs(String platformSuffix)
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.String, System.Collections.Generic.Dictionary<System.String, System.String>> GetAspectDiffsString
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetAspectDiffs", 20)]
            set
            {
                // Uncurrify adds the helper in front of the test's (platformSuffix) => dictionary
                // delegate. The return type must be given as Dictionary<string, string> and the
                // one parameter as String to match GetAspectDiffs on this helper.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Helpers.FileModelStoreHelper, System.String, System.Collections.Generic.Dictionary<System.String, System.String>>(value), typeof(global::Fentania.Helpers.FileModelStoreHelper), this.Instance, "GetAspectDiffs", typeof(Dictionary<string, string>), new System.Type[]{typeof(System.String)});
            }
        }

        /// <summary>
        /// Sets the stub of FileModelStoreHelper.GetFileNameForAspect(String aspectName, String platform)
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.String, System.String, System.String> GetFileNameForAspectStringString
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetFileNameForAspect", 20)]
            set
            {
                // The Type array order must follow the method's parameter order, aspectName then
                // platform. The test writes (aspect, platform) => name, and Uncurrify turns it
                // into (helper, aspect, platform) => name. So a call GetFileNameForAspect("X",
                // "Win") reaches the delegate with aspect "X" and platform "Win".
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Helpers.FileModelStoreHelper, System.String, System.String, System.String>(value), typeof(global::Fentania.Helpers.FileModelStoreHelper), this.Instance, "GetFileNameForAspect", typeof(string), new System.Type[]{typeof(System.String), typeof(System.String)});
            }
        }

        /// <summary>
        /// Sets the stub of FileModelStoreHelper.MainFileNameTemplate()
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.String> MainFileNameTemplateGet
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_MainFileNameTemplate", 20)]
            set
            {
                // Detours the MainFileNameTemplate getter of this helper only. A test's () =>
                // template gets the helper parameter added by Uncurrify.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Helpers.FileModelStoreHelper, System.String>(value), typeof(global::Fentania.Helpers.FileModelStoreHelper), this.Instance, "get_MainFileNameTemplate", typeof(string), new System.Type[] {});
            }
        }

        /// <summary>
        /// Sets the stub of FileModelStoreHelper.StorePath()
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.String> StorePathGet
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_StorePath", 20)]
            set
            {
                // Detours the StorePath getter of this helper only, so code that reads the store
                // path on it gets the delegate's string.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Helpers.FileModelStoreHelper, System.String>(value), typeof(global::Fentania.Helpers.FileModelStoreHelper), this.Instance, "get_StorePath", typeof(string), new System.Type[] {});
            }
        }
        
        /// <summary>
        /// A class, that contains all instance shims of the token type "FileModelStoreHelper".
        /// </summary>
        public static class AllInstances
        {
            /// <summary>
            /// Sets the stub of FileModelStoreHelper.GetAspectDiffs(String platformSuffix)
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Helpers.FileModelStoreHelper, System.String, System.Collections.Generic.Dictionary<System.String, System.String>> GetAspectDiffsString
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetAspectDiffs", 20)]
                set
                {
                    // For every helper, GetAspectDiffs calls go to this delegate, which receives
                    // the helper and the platformSuffix argument.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.FileModelStoreHelper), null, "GetAspectDiffs", typeof(Dictionary<string, string>), new System.Type[]{typeof(System.String)});
                }
            }

            /// <summary>
            /// Sets the stub of FileModelStoreHelper.GetFileNameForAspect(String aspectName, String platform)
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Helpers.FileModelStoreHelper, System.String, System.String, System.String> GetFileNameForAspectStringString
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetFileNameForAspect", 20)]
                set
                {
                    // Detours GetFileNameForAspect on every helper. The delegate gets the helper,
                    // then aspectName, then platform, in the order listed in the Type array.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.FileModelStoreHelper), null, "GetFileNameForAspect", typeof(string), new System.Type[]{typeof(System.String), typeof(System.String)});
                }
            }

            /// <summary>
            /// Sets the stub of FileModelStoreHelper.MainFileNameTemplate()
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Helpers.FileModelStoreHelper, System.String> MainFileNameTemplateGet
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_MainFileNameTemplate", 20)]
                set
                {
                    // Every helper's MainFileNameTemplate getter returns what this delegate
                    // computes from the helper it receives.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.FileModelStoreHelper), null, "get_MainFileNameTemplate", typeof(string), new System.Type[] {});
                }
            }

            /// <summary>
            /// Sets the stub of FileModelStoreHelper.StorePath()
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Helpers.FileModelStoreHelper, System.String> StorePathGet
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_StorePath", 20)]
                set
                {
                    // Every helper's StorePath getter returns what this delegate computes from the
                    // helper it receives.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.FileModelStoreHelper), null, "get_StorePath", typeof(string), new System.Type[] {});
                }
            }
        }
    }
}
