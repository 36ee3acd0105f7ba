namespace Fentania.DeveloperLicense.Fakes
{
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    using System;
    using System.Reflection;
    using System.Security;


    /// <summary>Shim von <see cref="Fentania.DeveloperLicense.SecurityHelper"/></summary>
    [System.Diagnostics.DebuggerNonUserCode]
    [ShimClass(typeof(global::Fentania.DeveloperLicense.SecurityHelper))]
    [System.Diagnostics.DebuggerDisplay("Shim von SecurityHelper")]
    public sealed class ShimSecurityHelper : ShimBase
    {
        /// <summary>
        /// Static-only shim: the constructor exists to satisfy ShimBase and is never called from
        /// outside.
        /// </summary>
        private ShimSecurityHelper()
            : base(typeof(global::Fentania.DeveloperLicense.SecurityHelper))
        {
        }

        /// <summary>All methods call the original implementation.</summary>
        public static void BehaveAsCurrent()
        {
            // Members without a detour run the real SecurityHelper, so the actual permission state
            // of the test process still applies to them.
            Behavior = ShimBehaviors.CurrentProxy;
        }

        /// <summary>All methods will throw a NotImplementedException when called.</summary>
        public static void BehaveAsNotImplemented()
        {
            // Unstubbed permission checks throw rather than report the real trust level, which
            // catches tests that rely on an unstated permission.
            Behavior = ShimBehaviors.NotImplemented;
        }

        /// <summary>Sets the behavior of this shim.</summary>
        public static IShimBehavior Behavior {
            set {
                // The behavior covers every member of SecurityHelper for the current ShimsContext.
                ShimBehaviors.AttachToType(typeof(global::Fentania.DeveloperLicense.SecurityHelper), value);
            }
        }


        /// <summary>Stellt eine Ersatzimplementierung für <see cref="Fentania.DeveloperLicense.SecurityHelper" />.<c>public static void ForceRecheckPermissions()</c> bereit.</summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action ForceRecheckPermissions {
            // This member is public, so the Public flag is required for the detour to bind.
            [ShimMethod("ForceRecheckPermissions", BindingFlags.Static | BindingFlags.Public)]
            set {
                // A no-op delegate here suppresses the recheck entirely, so any cached permission
                // result inside SecurityHelper stays as it was.
                ShimRuntime.SetShimPublicStatic(value, typeof(global::Fentania.DeveloperLicense.SecurityHelper), "ForceRecheckPermissions", typeof(void), new Type[] {});
            }
        }

        /// <summary>Stellt eine Ersatzimplementierung für <see cref="Fentania.DeveloperLicense.SecurityHelper" />.<c>public static bool get_IsPartialTrust()</c> bereit.</summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> IsPartialTrustGet {
            // Property getters are shimmed through their accessor name get_IsPartialTrust, not the
            // property name.
            [ShimMethod("get_IsPartialTrust", BindingFlags.Static | BindingFlags.Public)]
            set {
                // The stub's bool result replaces the trust check, so a test can force either
                // branch without changing the real security setup.
                ShimRuntime.SetShimPublicStatic(value, typeof(global::Fentania.DeveloperLicense.SecurityHelper), "get_IsPartialTrust", typeof(bool), new Type[] {});
            }
        }

        /// <summary>Stellt eine Ersatzimplementierung für <see cref="Fentania.DeveloperLicense.SecurityHelper" />.<c>public static bool IsPermissionGranted(IPermission)</c> bereit.</summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<IPermission, bool> IsPermissionGrantedIPermission {
            // The delegate receives the IPermission the caller passes, so a test can grant some
            // permissions and deny others.
            [ShimMethod("IsPermissionGranted", BindingFlags.Static | BindingFlags.Public)]
            set {
                // The parameter type must be exactly IPermission. A more specific type in the
                // target signature would not match.
                ShimRuntime.SetShimPublicStatic(value, typeof(global::Fentania.DeveloperLicense.SecurityHelper), "IsPermissionGranted", typeof(bool), new Type[] {typeof(IPermission)});
            }
        }
    }
}
