namespace Fentania.DeveloperLicense.Fakes
{
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    using System;
    using System.Reflection;


    /// <summary>Shim von <see cref="Fentania.DeveloperLicense.FentaniaLicense"/></summary>
    [System.Diagnostics.DebuggerNonUserCode]
    [ShimClass(typeof(global::Fentania.DeveloperLicense.FentaniaLicense))]
    [System.Diagnostics.DebuggerDisplay("Shim von FentaniaLicense")]
    public class ShimFentaniaLicense : ShimBase<global::Fentania.DeveloperLicense.FentaniaLicense>
    {
        /// <summary>Erstellt eine dynamische Instanz von <see cref="Fentania.DeveloperLicense.Fakes.ShimFentaniaLicense" />.</summary>
        public ShimFentaniaLicense()
        {
        }

        /// <summary>Erstellt eine dynamische Instanz von <see cref="Fentania.DeveloperLicense.Fakes.ShimFentaniaLicense" />.</summary>
        public ShimFentaniaLicense(global::Fentania.DeveloperLicense.FentaniaLicense instance)
            : base(instance)
        {
        }

        /// <summary>All methods call the original implementation.</summary>
        public static void BehaveAsCurrent()
        {
            // Members without a detour run the real FentaniaLicense code for all instances.
            Behavior = ShimBehaviors.CurrentProxy;
        }

        /// <summary>All methods will throw a NotImplementedException when called.</summary>
        public static void BehaveAsNotImplemented()
        {
            // Any license member without a detour throws, which shows which properties a test
            // actually depends on.
            Behavior = ShimBehaviors.NotImplemented;
        }

        /// <summary>Sets the behavior of this shim.</summary>
        public static IShimBehavior Behavior {
            set {
                // Type-wide behavior. It does not override detours already set on a specific
                // instance.
                ShimBehaviors.AttachToType(typeof(global::Fentania.DeveloperLicense.FentaniaLicense), value);
            }
        }

        /// <summary>Bindet <see cref="Fentania.DeveloperLicense.Fakes.ShimFentaniaLicense" /> an <paramref name="target"/>.</summary>
        public ShimFentaniaLicense Bind(System.IDisposable target)
        {
            // A null target is rejected before forwarding is registered.
            if (target == null) throw new System.ArgumentNullException("target");
            // Dispose calls through IDisposable on this instance are forwarded to the target.
            ShimRuntime.Bind<global::Fentania.DeveloperLicense.FentaniaLicense, Fentania.DeveloperLicense.Fakes.ShimFentaniaLicense, System.IDisposable>(this, target);
            return this;
        }

        /// <summary>Stellt eine Ersatzimplementierung für <see cref="Fentania.DeveloperLicense.FentaniaLicense" />.<c>public FentaniaLicense(FentaniaLicenseType)</c> bereit.</summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.DeveloperLicense.FentaniaLicense,global::Fentania.DeveloperLicense.FentaniaLicenseType> ConstructorFentaniaLicenseType {
            // This replaces the one-argument constructor for every instance. The two-argument
            // constructor is a separate detour.
            [ShimMethod(".ctor", BindingFlags.Instance | BindingFlags.Public)]
            set {
                // The delegate receives the object being built and the license type. None of the
                // real initialization runs.
                ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.DeveloperLicense.FentaniaLicense), (object) null, ".ctor", typeof(void), new Type[] {typeof(global::Fentania.DeveloperLicense.FentaniaLicenseType)});
            }
        }

        /// <summary>Stellt eine Ersatzimplementierung für <see cref="Fentania.DeveloperLicense.FentaniaLicense" />.<c>public FentaniaLicense(FentaniaLicenseType, DateTime)</c> bereit.</summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.DeveloperLicense.FentaniaLicense,global::Fentania.DeveloperLicense.FentaniaLicenseType,System.DateTime> ConstructorFentaniaLicenseTypeDateTime {
            // The overload is chosen by the parameter list (FentaniaLicenseType, DateTime), so it
            // is not mixed up with the single-argument constructor.
            [ShimMethod(".ctor", BindingFlags.Instance | BindingFlags.Public)]
            set {
                // The delegate receives the instance, the type and the DateTime argument, in that
                // order.
                ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.DeveloperLicense.FentaniaLicense), (object) null, ".ctor", typeof(void), new Type[] {typeof(global::Fentania.DeveloperLicense.FentaniaLicenseType), typeof(global::System.DateTime)});
            }
        }

        /// <summary>Stellt eine Ersatzimplementierung für <see cref="Fentania.DeveloperLicense.FentaniaLicense" />.<c>public DateTime get_DateValid()</c> bereit.</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.DateTime> DateValidGet {
            // Getter shimmed by accessor name get_DateValid. It affects only the wrapped instance.
            [ShimMethod("get_DateValid", BindingFlags.Instance | BindingFlags.Public)]
            set {
                // The stub's DateTime replaces the stored validity date for this instance.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Fentania.DeveloperLicense.FentaniaLicense, global::System.DateTime>(), typeof(global::Fentania.DeveloperLicense.FentaniaLicense), base.Instance, "get_DateValid", typeof(global::System.DateTime), new Type[] {});
            }
        }

        /// <summary>Stellt eine Ersatzimplementierung für <see cref="Fentania.DeveloperLicense.FentaniaLicense" />.<c>public void Dispose()</c> bereit.</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action Dispose {
            // A no-op stub keeps the real cleanup of this license from running.
            [ShimMethod("Dispose", BindingFlags.Instance | BindingFlags.Public)]
            set {
                // Registered on base.Instance, so other license objects still dispose normally.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Fentania.DeveloperLicense.FentaniaLicense>(), typeof(global::Fentania.DeveloperLicense.FentaniaLicense), base.Instance, "Dispose", typeof(void), new Type[] {});
            }
        }

        /// <summary>Stellt eine Ersatzimplementierung für <see cref="Fentania.DeveloperLicense.FentaniaLicense" />.<c>public bool get_IsExpired()</c> bereit.</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> IsExpiredGet {
            // IsExpired is its own detour. Stubbing DateValid alone does not change what a stubbed
            // IsExpired returns, and the reverse holds too.
            [ShimMethod("get_IsExpired", BindingFlags.Instance | BindingFlags.Public)]
            set {
                // The bool result replaces the expiry check for this instance only.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Fentania.DeveloperLicense.FentaniaLicense, bool>(), typeof(global::Fentania.DeveloperLicense.FentaniaLicense), base.Instance, "get_IsExpired", typeof(bool), new Type[] {});
            }
        }

        /// <summary>Stellt eine Ersatzimplementierung für <see cref="Fentania.DeveloperLicense.FentaniaLicense" />.<c>public bool get_IsInit()</c> bereit.</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> IsInitGet {
            // Lets a test present the license as initialized or not without running the
            // constructors.
            [ShimMethod("get_IsInit", BindingFlags.Instance | BindingFlags.Public)]
            set {
                // Only the wrapped instance is affected.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Fentania.DeveloperLicense.FentaniaLicense, bool>(), typeof(global::Fentania.DeveloperLicense.FentaniaLicense), base.Instance, "get_IsInit", typeof(bool), new Type[] {});
            }
        }

        /// <summary>Stellt eine Ersatzimplementierung für <see cref="Fentania.DeveloperLicense.FentaniaLicense" />.<c>public FentaniaLicenseType get_LicType()</c> bereit.</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.DeveloperLicense.FentaniaLicenseType> LicTypeGet {
            // The stub's enum value is returned as the license type for this instance.
            [ShimMethod("get_LicType", BindingFlags.Instance | BindingFlags.Public)]
            set {
                // The return type must be FentaniaLicenseType for the getter to match.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Fentania.DeveloperLicense.FentaniaLicense, global::Fentania.DeveloperLicense.FentaniaLicenseType>(), typeof(global::Fentania.DeveloperLicense.FentaniaLicense), base.Instance, "get_LicType", typeof(global::Fentania.DeveloperLicense.FentaniaLicenseType), new Type[] {});
            }
        }

        /// <summary>Stellt eine Ersatzimplementierung für <see cref="Fentania.DeveloperLicense.FentaniaLicense" />.<c>public string get_LicenseKey()</c> bereit.</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> LicenseKeyGet {
            // The key text comes from the stub. Null or empty values pass straight to callers.
            [ShimMethod("get_LicenseKey", BindingFlags.Instance | BindingFlags.Public)]
            set {
                // Registered against base.Instance only.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Fentania.DeveloperLicense.FentaniaLicense, string>(), typeof(global::Fentania.DeveloperLicense.FentaniaLicense), base.Instance, "get_LicenseKey", typeof(string), new Type[] {});
            }
        }

        /// <summary>Stellt Ersatzimplementierungen für Instanzmethoden von jeder Instanz von <see cref="Fentania.DeveloperLicense.FentaniaLicense" /> bereit.</summary>
        public static class AllInstances
        {
            /// <summary>Stellt eine Ersatzimplementierung für <see cref="Fentania.DeveloperLicense.FentaniaLicense" />.<c>public DateTime get_DateValid()</c> bereit.</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.DeveloperLicense.FentaniaLicense,System.DateTime> DateValidGet {
                // Every instance uses this getter. The delegate gets the instance first.
                [ShimMethod("get_DateValid", BindingFlags.Instance | BindingFlags.Public)]
                set {
                    // A null instance means all FentaniaLicense objects in the context.
                    ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.DeveloperLicense.FentaniaLicense), null, "get_DateValid", typeof(global::System.DateTime), new Type[] {});
                }
            }

            /// <summary>Stellt eine Ersatzimplementierung für <see cref="Fentania.DeveloperLicense.FentaniaLicense" />.<c>public void Dispose()</c> bereit.</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.DeveloperLicense.FentaniaLicense> Dispose {
                // Replaces Dispose for all instances, so no license object runs its real cleanup.
                [ShimMethod("Dispose", BindingFlags.Instance | BindingFlags.Public)]
                set {
                    // Registered for all instances.
                    ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.DeveloperLicense.FentaniaLicense), null, "Dispose", typeof(void), new Type[] {});
                }
            }

            /// <summary>Stellt eine Ersatzimplementierung für <see cref="Fentania.DeveloperLicense.FentaniaLicense" />.<c>public bool get_IsExpired()</c> bereit.</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.DeveloperLicense.FentaniaLicense,bool> IsExpiredGet {
                // The delegate receives the instance and returns the expiry flag for every
                // license.
                [ShimMethod("get_IsExpired", BindingFlags.Instance | BindingFlags.Public)]
                set {
                    // Type-wide detour via the null instance.
                    ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.DeveloperLicense.FentaniaLicense), null, "get_IsExpired", typeof(bool), new Type[] {});
                }
            }

            /// <summary>Stellt eine Ersatzimplementierung für <see cref="Fentania.DeveloperLicense.FentaniaLicense" />.<c>public bool get_IsInit()</c> bereit.</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.DeveloperLicense.FentaniaLicense,bool> IsInitGet {
                // All instances report the stub's initialization flag.
                [ShimMethod("get_IsInit", BindingFlags.Instance | BindingFlags.Public)]
                set {
                    // Type-wide registration.
                    ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.DeveloperLicense.FentaniaLicense), null, "get_IsInit", typeof(bool), new Type[] {});
                }
            }

            /// <summary>Stellt eine Ersatzimplementierung für <see cref="Fentania.DeveloperLicense.FentaniaLicense" />.<c>public FentaniaLicenseType get_LicType()</c> bereit.</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.DeveloperLicense.FentaniaLicense,global::Fentania.DeveloperLicense.FentaniaLicenseType> LicTypeGet {
                // Every instance returns the stub's license type.
                [ShimMethod("get_LicType", BindingFlags.Instance | BindingFlags.Public)]
                set {
                    // The return type must match FentaniaLicenseType exactly.
                    ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.DeveloperLicense.FentaniaLicense), null, "get_LicType", typeof(global::Fentania.DeveloperLicense.FentaniaLicenseType), new Type[] {});
                }
            }

            /// <summary>Stellt eine Ersatzimplementierung für <see cref="Fentania.DeveloperLicense.FentaniaLicense" />.<c>public string get_LicenseKey()</c> bereit.</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.DeveloperLicense.FentaniaLicense,string> LicenseKeyGet {
                // Every instance returns the stub's key text.
                [ShimMethod("get_LicenseKey", BindingFlags.Instance | BindingFlags.Public)]
                set {
                    // Type-wide registration via the null instance.
                    ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.DeveloperLicense.FentaniaLicense), null, "get_LicenseKey", typeof(string), new Type[] {});
                }
            }
        }
    }
}
