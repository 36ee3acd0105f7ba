/*
 * Lets tests replace the static members of RegeditHelper with delegates, including its non-public
 * methods and its static constructor. Each setter passes the delegate to
 * ShimRuntime.SetShimNonPublicStatic together with a method name, a return type and a parameter
 * type array, and those three values pick the one member to detour. A member left without a
 * delegate follows whatever Behavior was attached last: CurrentProxy runs the real code and
 * NotImplemented throws. Detours only take effect inside an active ShimsContext, so a test assigns
 * these properties after creating the context and before calling code that reaches RegeditHelper.
 */
namespace Fentania.DeveloperLicense.Fakes
{
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    using System;
    using System.Collections.Generic;
    using System.Reflection;


    /// <summary>Shim von <see cref="Fentania.DeveloperLicense.RegeditHelper"/></summary>
    [System.Diagnostics.DebuggerNonUserCode]
    [ShimClass(typeof(global::Fentania.DeveloperLicense.RegeditHelper))]
    [System.Diagnostics.DebuggerDisplay("Shim von RegeditHelper")]
    public sealed class ShimRegeditHelper : ShimBase
    {
        /// <summary>
        /// The constructor is private and the class is sealed, so no shim object is ever created.
        /// The base call only records the shimmed type, and every member a test uses is static.
        /// </summary>
        private ShimRegeditHelper()
            : base(typeof(global::Fentania.DeveloperLicense.RegeditHelper))
        {
        }

        /// <summary>All methods call the original implementation.</summary>
        public static void BehaveAsCurrent()
        {
            // Only RegeditHelper members that have no delegate assigned fall back to this behavior
            // and run their real code.
            Behavior = ShimBehaviors.CurrentProxy;
        }

        /// <summary>All methods will throw a NotImplementedException when called.</summary>
        public static void BehaveAsNotImplemented()
        {
            // A test then fails with NotImplementedException at the first RegeditHelper member it
            // reaches without a delegate. This shows which members still need a detour.
            Behavior = ShimBehaviors.NotImplemented;
        }

        /// <summary>Sets the behavior of this shim.</summary>
        public static IShimBehavior Behavior {
            // The property is write-only, so the current behavior cannot be read back. Each
            // assignment replaces the previous behavior for the whole type.
            set {
                ShimBehaviors.AttachToType(typeof(global::Fentania.DeveloperLicense.RegeditHelper), value);
            }
        }


        /// <summary>Stellt eine Ersatzimplementierung für <see cref="Fentania.DeveloperLicense.RegeditHelper" />.<c>static void DeleteRequest(string)</c> bereit.</summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> DeleteRequestString {
            // The flags in the attribute must agree with the lookup in the setter. The target is
            // static and non-public, so a test can only change it through this property and cannot
            // call it directly.
            [ShimMethod("DeleteRequest", BindingFlags.Static | BindingFlags.NonPublic)]
            set {
                // The delegate mirrors the target exactly, with one string in and nothing
                // returned. A delegate of any other shape does not compile against this property.
                ShimRuntime.SetShimNonPublicStatic(value, typeof(global::Fentania.DeveloperLicense.RegeditHelper), "DeleteRequest", typeof(void), new Type[] {typeof(string)});
            }
        }

        /// <summary>Stellt eine Ersatzimplementierung für <see cref="Fentania.DeveloperLicense.RegeditHelper" />.<c>static string GetCurrentUserLicense(string)</c> bereit.</summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, string> GetCurrentUserLicenseString {
            [ShimMethod("GetCurrentUserLicense", BindingFlags.Static | BindingFlags.NonPublic)]
            set {
                // GetCurrentUserLicense, GetLicense and GetRequest all have the shape string to
                // string. The name string is therefore the only thing that tells these detours
                // apart.
                ShimRuntime.SetShimNonPublicStatic(value, typeof(global::Fentania.DeveloperLicense.RegeditHelper), "GetCurrentUserLicense", typeof(string), new Type[] {typeof(string)});
            }
        }

        /// <summary>Stellt eine Ersatzimplementierung für <see cref="Fentania.DeveloperLicense.RegeditHelper" />.<c>static IList&lt;string&gt; GetInstalledProducts4CurrentVersion()</c> bereit.</summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<IList<string>> GetInstalledProducts4CurrentVersion {
            [ShimMethod("GetInstalledProducts4CurrentVersion", BindingFlags.Static | BindingFlags.NonPublic)]
            set {
                // The return type is given as the declared IList<string> rather than a concrete
                // list type, so the signature matches. The delegate may still return any
                // IList<string> implementation.
                ShimRuntime.SetShimNonPublicStatic(value, typeof(global::Fentania.DeveloperLicense.RegeditHelper), "GetInstalledProducts4CurrentVersion", typeof(IList<string>), new Type[] {});
            }
        }

        /// <summary>Stellt eine Ersatzimplementierung für <see cref="Fentania.DeveloperLicense.RegeditHelper" />.<c>static string GetLicense(string)</c> bereit.</summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, string> GetLicenseString {
            [ShimMethod("GetLicense", BindingFlags.Static | BindingFlags.NonPublic)]
            set {
                // Detouring this member leaves GetCurrentUserLicense and GetRequest on the type's
                // behavior, even though they share its signature.
                ShimRuntime.SetShimNonPublicStatic(value, typeof(global::Fentania.DeveloperLicense.RegeditHelper), "GetLicense", typeof(string), new Type[] {typeof(string)});
            }
        }

        /// <summary>Stellt eine Ersatzimplementierung für <see cref="Fentania.DeveloperLicense.RegeditHelper" />.<c>static string GetRequest(string)</c> bereit.</summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, string> GetRequestString {
            [ShimMethod("GetRequest", BindingFlags.Static | BindingFlags.NonPublic)]
            set {
                ShimRuntime.SetShimNonPublicStatic(value, typeof(global::Fentania.DeveloperLicense.RegeditHelper), "GetRequest", typeof(string), new Type[] {typeof(string)});
            }
        }

        /// <summary>Stellt eine Ersatzimplementierung für <see cref="Fentania.DeveloperLicense.RegeditHelper" />.<c>static int GetTrialLicense(string)</c> bereit.</summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, int> GetTrialLicenseString {
            [ShimMethod("GetTrialLicense", BindingFlags.Static | BindingFlags.NonPublic)]
            set {
                // This member returns int rather than string, so typeof(int) is the return type
                // here. A Func<string, int> stub supplies the result that every caller in the
                // context sees.
                ShimRuntime.SetShimNonPublicStatic(value, typeof(global::Fentania.DeveloperLicense.RegeditHelper), "GetTrialLicense", typeof(int), new Type[] {typeof(string)});
            }
        }

        /// <summary>Stellt eine Ersatzimplementierung für <see cref="Fentania.DeveloperLicense.RegeditHelper" />.<c>static void SetLicense(string, string)</c> bereit.</summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string, string> SetLicenseStringString {
            [ShimMethod("SetLicense", BindingFlags.Static | BindingFlags.NonPublic)]
            set {
                // SetLicense, SetMachineLicense and SetRequest each take two strings and return
                // nothing. The parameter array lists both string types in order, so the
                // two-argument form is the one detoured.
                ShimRuntime.SetShimNonPublicStatic(value, typeof(global::Fentania.DeveloperLicense.RegeditHelper), "SetLicense", typeof(void), new Type[] {typeof(string), typeof(string)});
            }
        }

        /// <summary>Stellt eine Ersatzimplementierung für <see cref="Fentania.DeveloperLicense.RegeditHelper" />.<c>static void SetMachineLicense(string, string)</c> bereit.</summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string, string> SetMachineLicenseStringString {
            [ShimMethod("SetMachineLicense", BindingFlags.Static | BindingFlags.NonPublic)]
            set {
                ShimRuntime.SetShimNonPublicStatic(value, typeof(global::Fentania.DeveloperLicense.RegeditHelper), "SetMachineLicense", typeof(void), new Type[] {typeof(string), typeof(string)});
            }
        }

        /// <summary>Stellt eine Ersatzimplementierung für <see cref="Fentania.DeveloperLicense.RegeditHelper" />.<c>static void SetRequest(string, string)</c> bereit.</summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string, string> SetRequestStringString {
            [ShimMethod("SetRequest", BindingFlags.Static | BindingFlags.NonPublic)]
            set {
                ShimRuntime.SetShimNonPublicStatic(value, typeof(global::Fentania.DeveloperLicense.RegeditHelper), "SetRequest", typeof(void), new Type[] {typeof(string), typeof(string)});
            }
        }


        /// <summary>Stellt eine Ersatzimplementierung für <see cref="Fentania.DeveloperLicense.RegeditHelper" />.<c>static RegeditHelper()</c> bereit.</summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action StaticConstructor {
            [ShimMethod(".cctor", BindingFlags.Static | BindingFlags.NonPublic)]
            set {
                // Detouring ".cctor" replaces the type's static constructor, so any static fields
                // it would set keep their default values unless the delegate sets them. A type
                // initializer runs at most once, so assign this before anything first touches
                // RegeditHelper.
                ShimRuntime.SetShimNonPublicStatic(value, typeof(global::Fentania.DeveloperLicense.RegeditHelper), ".cctor", typeof(void), new Type[] {});
            }
        }
    }
}
