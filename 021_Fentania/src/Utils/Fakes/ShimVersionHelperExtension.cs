/*
 * Lets a test inside a ShimsContext replace the static GetFentaniaVersion(Version) of
 * VersionHelperExtension, which returns an int. No object is involved, and BehaveAsCurrent,
 * BehaveAsNotImplemented and Behavior decide what its other members do without a delegate.
 */
namespace Fentania.Utils.Fakes
{
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    using System;
    
    
    /// <summary>Shim für VersionHelperExtension.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Diagnostics.DebuggerDisplayAttribute("Shim von VersionHelperExtension")]
    [ShimClassAttribute(typeof(global::Fentania.Utils.VersionHelperExtension))]
    public sealed class ShimVersionHelperExtension : ShimBase {
        
        /// <summary>
        /// Private, with a sealed class, since the shim offers only static members and passes just
        /// the target Type to the base.
        /// </summary>
        private ShimVersionHelperExtension() : 
                base(typeof(global::Fentania.Utils.VersionHelperExtension)) {
        }
        
        /// <summary>Legt das Standartverhalten der Delegate-Eigenschaften fest.</summary>
        public static void BehaveAsCurrent() {
            ShimBehaviors.AttachToType(typeof(global::Fentania.Utils.VersionHelperExtension), ShimBehaviors.CurrentProxy);
        }
        
        /// <summary>Legt das Standartverhalten der Delegate-Eigenschaften fest.</summary>
        public static void BehaveAsNotImplemented() {
            ShimBehaviors.AttachToType(typeof(global::Fentania.Utils.VersionHelperExtension), ShimBehaviors.NotImplemented);
        }
        
        /// <summary>Legt das Laufzeitverhalten des Shims fest.</summary>
        public static IShimBehavior Behavior {
            set {
                ShimBehaviors.AttachToType(typeof(global::Fentania.Utils.VersionHelperExtension), value);
            }
        }
        
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Version, int> GetFentaniaVersionVersion {
            // The delegate gets the Version argument and returns the int that callers of
            // GetFentaniaVersion receive while the ShimsContext is open.
            [ShimMethodAttribute("GetFentaniaVersion", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(value, typeof(global::Fentania.Utils.VersionHelperExtension), "GetFentaniaVersion", typeof(int), new global::System.Type[] {
                            typeof(global::System.Version)});
            }
        }
    }
}
