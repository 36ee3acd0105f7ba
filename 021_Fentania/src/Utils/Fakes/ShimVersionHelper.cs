/*
 * Lets a test inside a ShimsContext replace two static members of VersionHelper:
 * GetFentaniaVersion, which takes a Version and returns an int, and the static constructor.
 * Because only static members are detoured, no object is involved, and BehaveAsCurrent,
 * BehaveAsNotImplemented and Behavior set what happens to members left without a delegate.
 */
namespace Fentania.Utils.Fakes
{
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    using System;
    
    
    /// <summary>Shim für VersionHelper.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Diagnostics.DebuggerDisplayAttribute("Shim von VersionHelper")]
    [ShimClassAttribute(typeof(global::Fentania.Utils.VersionHelper))]
    public sealed class ShimVersionHelper : ShimBase {
        
        /// <summary>
        /// Private, and the class is sealed, because every member is static and the base only needs
        /// the target Type, not an object to wrap.
        /// </summary>
        private ShimVersionHelper() : 
                base(typeof(global::Fentania.Utils.VersionHelper)) {
        }
        
        /// <summary>Legt das Standartverhalten der Delegate-Eigenschaften fest.</summary>
        public static void BehaveAsCurrent() {
            ShimBehaviors.AttachToType(typeof(global::Fentania.Utils.VersionHelper), ShimBehaviors.CurrentProxy);
        }
        
        /// <summary>Legt das Standartverhalten der Delegate-Eigenschaften fest.</summary>
        public static void BehaveAsNotImplemented() {
            ShimBehaviors.AttachToType(typeof(global::Fentania.Utils.VersionHelper), ShimBehaviors.NotImplemented);
        }
        
        /// <summary>Legt das Laufzeitverhalten des Shims fest.</summary>
        public static IShimBehavior Behavior {
            set {
                ShimBehaviors.AttachToType(typeof(global::Fentania.Utils.VersionHelper), value);
            }
        }
        
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Version, int> GetFentaniaVersionVersion {
            // A public static detour has no receiver, so the delegate gets only the Version
            // argument and its int becomes the call's result.
            [ShimMethodAttribute("GetFentaniaVersion", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(value, typeof(global::Fentania.Utils.VersionHelper), "GetFentaniaVersion", typeof(int), new global::System.Type[] {
                            typeof(global::System.Version)});
            }
        }
        
        /// <summary>Gibt den Delegaten für die Shims des statischen Konstruktors an.</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action StaticConstructor {
            // A static constructor runs at most once per type, so this delegate can only stand in
            // for it if set before VersionHelper is first touched in the test.
            [ShimMethodAttribute(".cctor", 40)]
            set {
                ShimRuntime.SetShimNonPublicStatic(value, typeof(global::Fentania.Utils.VersionHelper), ".cctor", typeof(void), new global::System.Type[0]);
            }
        }
    }
}
