/*
 * Lets a test running inside a ShimsContext replace members of SecurityConfiguration with
 * delegates. The static members act on the whole type: BehaveAsCurrent, BehaveAsNotImplemented and
 * Behavior decide what happens to members that have no delegate, and Constructor replaces the
 * parameterless constructor. The instance getters on a ShimSecurityConfiguration register a
 * delegate for the one object that shim wraps, while the getters of the same name under
 * AllInstances register one for every object. Each setter passes the delegate to ShimRuntime with
 * the member name, return type and parameter types that pick out the real member.
 */
namespace Fentania.Utils.Fakes
{
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    using System;
    
    
    /// <summary>Shim für SecurityConfiguration.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Diagnostics.DebuggerDisplayAttribute("Shim von SecurityConfiguration")]
    [ShimClassAttribute(typeof(global::Fentania.Utils.SecurityConfiguration))]
    public class ShimSecurityConfiguration : ShimBase<global::Fentania.Utils.SecurityConfiguration> {
        
        /// <summary>
        /// Creates a shim together with a fresh SecurityConfiguration reachable through Instance,
        /// so the instance getters below change only that object.
        /// </summary>
        public ShimSecurityConfiguration() {
        }
        
        /// <summary>
        /// Wraps an existing object, for example the one handed to the Constructor delegate, so
        /// that later instance setters detour only that object.
        /// </summary>
        public ShimSecurityConfiguration(global::Fentania.Utils.SecurityConfiguration instance) : 
                base(instance) {
        }
        
        /// <summary>Legt das Standartverhalten der Delegate-Eigenschaften fest.</summary>
        public static void BehaveAsCurrent() {
            // From this call on, any SecurityConfiguration member without a delegate runs its real
            // implementation.
            ShimBehaviors.AttachToType(typeof(global::Fentania.Utils.SecurityConfiguration), ShimBehaviors.CurrentProxy);
        }
        
        /// <summary>Legt das Standartverhalten der Delegate-Eigenschaften fest.</summary>
        public static void BehaveAsNotImplemented() {
            // From this call on, a member without a delegate throws instead of running real code,
            // so a test sees calls it did not set up.
            ShimBehaviors.AttachToType(typeof(global::Fentania.Utils.SecurityConfiguration), ShimBehaviors.NotImplemented);
        }
        
        /// <summary>Legt das Laufzeitverhalten des Shims fest.</summary>
        public static IShimBehavior Behavior {
            set {
                // Accepts any IShimBehavior for the whole type; the two methods above attach the
                // two stock behaviors through this same call.
                ShimBehaviors.AttachToType(typeof(global::Fentania.Utils.SecurityConfiguration), value);
            }
        }
        
        /// <summary>Gibt den Delegaten für die Shims für diese Methode an die Signatur des Konstruktors an.</summary>
        /// <remarks>
        ///                     Die Instanz wird sicher an die Task übergeben. Sie ist innerhalb der während der
        ///                     Aufrufzeit ausgeführten Delegaten und darüber hinaus gültig. Außerdem ist sie
        ///                     während der gesamten Lebensdauer des Shims gültig.
        ///                 
        /// </remarks>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Utils.SecurityConfiguration> Constructor {
            // The delegate runs in place of the parameterless constructor, chosen by the empty
            // Type array, and receives the object being built. The null instance makes it apply to
            // every construction. Here and below, 20 in ShimMethodAttribute goes with
            // SetShimPublicInstance, as 24 goes with SetShimPublicStatic and 40 with
            // SetShimNonPublicStatic in the other shims.
            [ShimMethodAttribute(".ctor", 20)]
            set {
                ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Utils.SecurityConfiguration), null, ".ctor", typeof(void), new global::System.Type[0]);
            }
        }
        
        /// <summary>
        /// The test supplies a Func with no receiver parameter, and Uncurrify adapts it to the
        /// receiver-first form ShimRuntime takes. Passing Instance limits the detour to the object
        /// this shim wraps.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Utils.AuthenctiationClassElement> AuthenctiationClassGet {
            [ShimMethodAttribute("get_AuthenctiationClass", 20)]
            set {
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Fentania.Utils.SecurityConfiguration, global::Fentania.Utils.AuthenctiationClassElement>(), typeof(global::Fentania.Utils.SecurityConfiguration), Instance, "get_AuthenctiationClass", typeof(global::Fentania.Utils.AuthenctiationClassElement), new global::System.Type[0]);
            }
        }
        
        /// <summary>
        /// ShimRuntime matches the name "get_LogonParametersClass", the LogonParametersClassElement
        /// return type and the empty parameter list against the real getter.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Utils.LogonParametersClassElement> LogonParametersClassGet {
            [ShimMethodAttribute("get_LogonParametersClass", 20)]
            set {
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Fentania.Utils.SecurityConfiguration, global::Fentania.Utils.LogonParametersClassElement>(), typeof(global::Fentania.Utils.SecurityConfiguration), Instance, "get_LogonParametersClass", typeof(global::Fentania.Utils.LogonParametersClassElement), new global::System.Type[0]);
            }
        }
        
        /// <summary>
        /// Three getters here return string, so in these registrations only the member name tells
        /// RoleTypeName apart from SecurityAssemblies and UserTypeName.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> RoleTypeNameGet {
            [ShimMethodAttribute("get_RoleTypeName", 20)]
            set {
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Fentania.Utils.SecurityConfiguration, string>(), typeof(global::Fentania.Utils.SecurityConfiguration), Instance, "get_RoleTypeName", typeof(string), new global::System.Type[0]);
            }
        }
        
        /// <summary>
        /// Same per-instance pattern as the getters above, for get_SecurityAssemblies.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> SecurityAssembliesGet {
            [ShimMethodAttribute("get_SecurityAssemblies", 20)]
            set {
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Fentania.Utils.SecurityConfiguration, string>(), typeof(global::Fentania.Utils.SecurityConfiguration), Instance, "get_SecurityAssemblies", typeof(string), new global::System.Type[0]);
            }
        }
        
        /// <summary>
        /// Only the object wrapped by this shim sees the replaced UserTypeName; other
        /// SecurityConfiguration objects keep their own behavior.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> UserTypeNameGet {
            [ShimMethodAttribute("get_UserTypeName", 20)]
            set {
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Fentania.Utils.SecurityConfiguration, string>(), typeof(global::Fentania.Utils.SecurityConfiguration), Instance, "get_UserTypeName", typeof(string), new global::System.Type[0]);
            }
        }
        
        /// <summary>Stellt das Shim-Verhalten für alle Instanzen bereit.</summary>
        public static class AllInstances {
            /// <summary>
            /// Here the delegate already takes the SecurityConfiguration as its first argument, so
            /// no Uncurrify is needed. The null instance makes the detour cover every object,
            /// including ones the test never created.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Utils.SecurityConfiguration, global::Fentania.Utils.AuthenctiationClassElement> AuthenctiationClassGet {
                [ShimMethodAttribute("get_AuthenctiationClass", 20)]
                set {
                    ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Utils.SecurityConfiguration), null, "get_AuthenctiationClass", typeof(global::Fentania.Utils.AuthenctiationClassElement), new global::System.Type[0]);
                }
            }
            
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Utils.SecurityConfiguration, global::Fentania.Utils.LogonParametersClassElement> LogonParametersClassGet {
                [ShimMethodAttribute("get_LogonParametersClass", 20)]
                set {
                    ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Utils.SecurityConfiguration), null, "get_LogonParametersClass", typeof(global::Fentania.Utils.LogonParametersClassElement), new global::System.Type[0]);
                }
            }
            
            /// <summary>
            /// The delegate can read the receiver it is given, so one function can answer
            /// differently for each SecurityConfiguration.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Utils.SecurityConfiguration, string> RoleTypeNameGet {
                [ShimMethodAttribute("get_RoleTypeName", 20)]
                set {
                    ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Utils.SecurityConfiguration), null, "get_RoleTypeName", typeof(string), new global::System.Type[0]);
                }
            }
            
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Utils.SecurityConfiguration, string> SecurityAssembliesGet {
                [ShimMethodAttribute("get_SecurityAssemblies", 20)]
                set {
                    ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Utils.SecurityConfiguration), null, "get_SecurityAssemblies", typeof(string), new global::System.Type[0]);
                }
            }
            
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Utils.SecurityConfiguration, string> UserTypeNameGet {
                [ShimMethodAttribute("get_UserTypeName", 20)]
                set {
                    ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Utils.SecurityConfiguration), null, "get_UserTypeName", typeof(string), new global::System.Type[0]);
                }
            }
        }
    }
}
