/*
 * Lets unit tests replace the static members of RuntimeLicensingHelper with their own delegates
 * through Microsoft Fakes shims. Each settable property names one real method by its name, return
 * type and parameter types, and hands the assigned delegate to ShimRuntime, which then runs it in
 * place of the real body. The Behavior setter and the two BehaveAs methods decide what happens to
 * members that have no delegate assigned. Shims only take effect inside an active ShimsContext, so
 * assignments belong after ShimsContext.Create() and end when that context is disposed.
 */
namespace Fentania.RuntimeLicensing.Fakes {
    using System;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using System.Xml.XPath;
    using DevExpress.ExpressApp;
    
    /// <summary>Shim-Klasse für <see cref="Fentania.RuntimeLicensing.RuntimeLicensingHelper" />.Diese Klasse ist für das Isolieren von Code in Unittests vorgesehen.</summary>
    [System.Diagnostics.DebuggerDisplayAttribute("Shim von RuntimeLicensingHelper")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::Fentania.RuntimeLicensing.RuntimeLicensingHelper))]
    public sealed class ShimRuntimeLicensingHelper : Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase {
        /// <summary>
        /// Private, so the class is never instantiated and everything is reached through its static
        /// members.
        /// </summary>
        private ShimRuntimeLicensingHelper() : 
                base(typeof(global::Fentania.RuntimeLicensing.RuntimeLicensingHelper)) {
        }
        /// <summary>Weist allen Methoden des Shim-Typs das Verhalten CurrentProxy zu.</summary>
        public static void BehaveAsCurrent() {
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>Weist allen Methoden des Shim-Typs das Verhalten NotImplemented zu.</summary>
        public static void BehaveAsNotImplemented() {
            // Members without their own delegate then throw when called, which exposes any call a
            // test did not set up.
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        
        /// <summary>
        /// Write-only: AttachToType binds the value to the whole RuntimeLicensingHelper type, and
        /// it cannot be read back here. It governs only the members that have no delegate of their
        /// own.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior {
            set {
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::Fentania.RuntimeLicensing.RuntimeLicensingHelper), value);
            }
        }
        
        /// <summary>
        /// Replaces the public static void CheckRuntimeLicense(XafApplication, string), and the
        /// delegate receives both arguments unchanged. The name alone does not pick an overload, so
        /// the Type array on the following lines must match the real parameter list exactly.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.XafApplication, string> CheckRuntimeLicenseXafApplicationString {
            // The attribute argument 24 appears on every setter that calls SetShimPublicStatic,
            // and 40 on those that call SetShimNonPublicStatic.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("CheckRuntimeLicense", 24)]
            set {
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(global::Fentania.RuntimeLicensing.RuntimeLicensingHelper), "CheckRuntimeLicense", typeof(void), new Type[] {
                            typeof(global::DevExpress.ExpressApp.XafApplication),
                            typeof(string)});
            }
        }
        
        /// <summary>
        /// Example: assigning (a, b) =&gt; "msg" makes every GetLocalizedLicensingMessage call
        /// inside the context return "msg", whatever two strings are passed.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, string, string> GetLocalizedLicensingMessageStringString {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetLocalizedLicensingMessage", 24)]
            set {
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(global::Fentania.RuntimeLicensing.RuntimeLicensingHelper), "GetLocalizedLicensingMessage", typeof(string), new Type[] {
                            typeof(string),
                            typeof(string)});
            }
        }
        
        /// <summary>
        /// The single-entry Type array selects the overload that takes exactly one string.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, string> GetNoLicenseMessageTextString {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetNoLicenseMessageText", 24)]
            set {
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(global::Fentania.RuntimeLicensing.RuntimeLicensingHelper), "GetNoLicenseMessageText", typeof(string), new Type[] {
                            typeof(string)});
            }
        }
        
        /// <summary>
        /// Lets a test return chosen attribute values without an XafApplication that carries real
        /// license data.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.XafApplication, string, string> GetRuntimeLicenseAttributeXafApplicationString {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetRuntimeLicenseAttribute", 24)]
            set {
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(global::Fentania.RuntimeLicensing.RuntimeLicensingHelper), "GetRuntimeLicenseAttribute", typeof(string), new Type[] {
                            typeof(global::DevExpress.ExpressApp.XafApplication),
                            typeof(string)});
            }
        }
        
        /// <summary>
        /// The target is non-public, hence SetShimNonPublicStatic. A delegate here can return a
        /// StubIRuntimeLicenseInfo, so callers of GetRuntimeLicenseInfo see attributes that the
        /// test controls.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.XafApplication, global::Fentania.RuntimeLicensing.IRuntimeLicenseInfo> GetRuntimeLicenseInfoXafApplication {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetRuntimeLicenseInfo", 40)]
            set {
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicStatic(value, typeof(global::Fentania.RuntimeLicensing.RuntimeLicensingHelper), "GetRuntimeLicenseInfo", typeof(global::Fentania.RuntimeLicensing.IRuntimeLicenseInfo), new Type[] {
                            typeof(global::DevExpress.ExpressApp.XafApplication)});
            }
        }
        
        /// <summary>
        /// The get and set accessors of HideUnlicensedFunctionality are separate methods and are
        /// shimmed independently. Shimming only the getter leaves the setter under whatever
        /// Behavior applies.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> HideUnlicensedFunctionalityGet {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_HideUnlicensedFunctionality", 24)]
            set {
                // An empty Type array selects the parameterless getter.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(global::Fentania.RuntimeLicensing.RuntimeLicensingHelper), "get_HideUnlicensedFunctionality", typeof(bool), new Type[0]);
            }
        }
        
        /// <summary>
        /// Replaces set_HideUnlicensedFunctionality, so an assigned delegate receives each value
        /// written to the property.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool> HideUnlicensedFunctionalitySetBoolean {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_HideUnlicensedFunctionality", 24)]
            set {
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(global::Fentania.RuntimeLicensing.RuntimeLicensingHelper), "set_HideUnlicensedFunctionality", typeof(void), new Type[] {
                            typeof(bool)});
            }
        }
        
        /// <summary>
        /// The delegate decides the bool result for each string passed to IsOK.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, bool> IsOKString {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("IsOK", 24)]
            set {
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(global::Fentania.RuntimeLicensing.RuntimeLicensingHelper), "IsOK", typeof(bool), new Type[] {
                            typeof(string)});
            }
        }
        
        /// <summary>
        /// Fixes the result of IsRuntimeLicenseValid for any application and string the code under
        /// test passes.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.XafApplication, string, bool> IsRuntimeLicenseValidXafApplicationString {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("IsRuntimeLicenseValid", 24)]
            set {
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(global::Fentania.RuntimeLicensing.RuntimeLicensingHelper), "IsRuntimeLicenseValid", typeof(bool), new Type[] {
                            typeof(global::DevExpress.ExpressApp.XafApplication),
                            typeof(string)});
            }
        }
        
        /// <summary>
        /// Targets the type initializer. If it is replaced, the real static constructor body does
        /// not run and the static fields it would set keep their default values. A type initializer
        /// runs at most once, so this must be assigned before anything touches
        /// RuntimeLicensingHelper.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action StaticConstructor {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".cctor", 40)]
            set {
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicStatic(value, typeof(global::Fentania.RuntimeLicensing.RuntimeLicensingHelper), ".cctor", typeof(void), new Type[0]);
            }
        }
        
        /// <summary>
        /// Shims the Trace overload that takes a TraceEventType, two strings and an object array,
        /// and the Type array lists those four in that order.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Diagnostics.TraceEventType, string, string, object[]> TraceTraceEventTypeStringStringObjectArray {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Trace", 24)]
            set {
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(global::Fentania.RuntimeLicensing.RuntimeLicensingHelper), "Trace", typeof(void), new Type[] {
                            typeof(global::System.Diagnostics.TraceEventType),
                            typeof(string),
                            typeof(string),
                            typeof(object[])});
            }
        }
    }
}
