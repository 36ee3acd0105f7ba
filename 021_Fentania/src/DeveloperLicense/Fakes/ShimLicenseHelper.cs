/*
 * Lets tests replace static methods of LicenseHelper with delegates, including private ones and
 * its static constructor. Each property setter passes its delegate to ShimRuntime with the target
 * method's name, return type and parameter types, and these together pick the exact method to
 * detour. The Behavior setter and the two BehaveAs helpers decide what happens to LicenseHelper
 * members that have no delegate attached. The constructor is private and every property has only a
 * setter, so tests use the class only through these static setters inside a ShimsContext.
 */
using Microsoft.QualityTools.Testing.Fakes;
using System;
using System.Diagnostics;
using System.Windows.Forms;
using Fentania.DeveloperLicense;

namespace Fentania.DeveloperLicense.Fakes {
    /// <summary>
    /// Shim type for Fentania.DeveloperLicense.LicenseHelper
    /// </summary>
    [global::System.Diagnostics.DebuggerDisplayAttribute("Shim von LicenseHelper")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(LicenseHelper))]
    public sealed class ShimLicenseHelper : global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ShimLicenseHelper"/> class.
        /// </summary>
        private ShimLicenseHelper() : 
                base(typeof(LicenseHelper)) {
        }

        /// <summary>
        /// Members without their own delegate fall back to the real LicenseHelper code through the
        /// CurrentProxy behaviour.
        /// </summary>
        public static void BehaveAsCurrent() {
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }

        /// <summary>
        /// Members without a delegate throw instead of running their real code, so a call the test
        /// did not plan for shows up as a failure.
        /// </summary>
        public static void BehaveAsNotImplemented() {
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }

        /// <summary>
        /// The behaviour is attached to the LicenseHelper type as a whole, so it covers every
        /// caller rather than one object.
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior {
            set {
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(LicenseHelper), value);
            }
        }

        /// <summary>
        /// Detours the private static timer_Tick(object, EventArgs) handler; the delegate receives
        /// the sender and event arguments in place of the real tick body.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<object, EventArgs> timer_TickObjectEventArgs {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("timer_Tick", 40)]
            set {
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicStatic(value, typeof(LicenseHelper), "timer_Tick", typeof(void), typeof(object), typeof(EventArgs));
            }
        }
        
        /// <summary>
        /// Detours the non-public GetPathLicenseManager; whatever string the delegate returns is
        /// what callers get as the path.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<String> GetPathLicenseManager {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetPathLicenseManager", 40)]
            set {
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicStatic(value, typeof(LicenseHelper), "GetPathLicenseManager", typeof(String));
            }
        }

        /// <summary>
        /// Detours the public WinShow overload taking (FentaniaProductKind, FentaniaLicense, bool);
        /// the delegate receives the three arguments in that order.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<FentaniaProductKind, FentaniaLicense, bool> WinShowFentaniaProductKindFentaniaLicenseBoolean {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("WinShow", 24)]
            set {
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(LicenseHelper), "WinShow", typeof(void), typeof(FentaniaProductKind), typeof(FentaniaLicense), typeof(bool));
            }
        }

        /// <summary>
        /// Assigning an empty delegate lets a test drive code that reaches DoExit without running
        /// its real body.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action DoExit {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("DoExit", 24)]
            set {
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(LicenseHelper), "DoExit", typeof(void));
            }
        }

        /// <summary>
        /// Replaces the static constructor, which runs at most once before the type is first used;
        /// set it before anything touches LicenseHelper, or the real initializer will already have
        /// run.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action StaticConstructor {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".cctor", 40)]
            set {
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicStatic(value, typeof(LicenseHelper), ".cctor", typeof(void));
            }
        }

        /// <summary>
        /// The types after typeof(String) must match GetArguments' real parameter list exactly, or
        /// no method is found to detour.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<FentaniaProductKind, FentaniaLicense, String> GetArgumentsFentaniaProductKindFentaniaLicense {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetArguments", 40)]
            set {
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicStatic(value, typeof(LicenseHelper), "GetArguments", typeof(String), typeof(FentaniaProductKind), typeof(FentaniaLicense));
            }
        }
        
        /// <summary>
        /// EncodeKey and GetDays (below) share the signature FentaniaLicense to string, so only the
        /// name passed here tells them apart.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<FentaniaLicense, String> EncodeKeyFentaniaLicense {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("EncodeKey", 40)]
            set {
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicStatic(value, typeof(LicenseHelper), "EncodeKey", typeof(String), typeof(FentaniaLicense));
            }
        }

        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<FentaniaLicense, String> GetDaysFentaniaLicense {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetDays", 40)]
            set {
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicStatic(value, typeof(LicenseHelper), "GetDays", typeof(String), typeof(FentaniaLicense));
            }
        }
    }
}
