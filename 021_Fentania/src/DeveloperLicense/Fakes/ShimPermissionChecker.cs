/*
 * Lets tests detour PermissionChecker's IPermission constructor, its IsPermissionGranted and
 * Permission getters and its non-public IsPermissionGrantedCore. Each member can be detoured for
 * one object or for every instance. Instance-level setters bind a parameterless delegate to
 * base.Instance after Uncurrify reshapes it. The AllInstances setters pass null as the instance
 * and take delegates whose first argument is the PermissionChecker being called. The static
 * Behavior setter decides what members without a delegate do.
 */
using Microsoft.QualityTools.Testing.Fakes;
using System;
using System.Security;


namespace Fentania.DeveloperLicense.Fakes {
    
    
    /// <summary>
    /// Shim type for Fentania.DeveloperLicense.PermissionChecker
    /// </summary>
    [global::System.Diagnostics.DebuggerDisplayAttribute("Shim von PermissionChecker")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(PermissionChecker))]
    public class ShimPermissionChecker : global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<PermissionChecker> {
        
        
        /// <summary>
        /// No instance is passed in, so the instance-level setters act on whatever base.Instance
        /// holds.
        /// </summary>
        public ShimPermissionChecker() {
        }
        
        /// <summary>
        /// Wraps an existing PermissionChecker, so the instance setters below detour only that
        /// object.
        /// </summary>
        public ShimPermissionChecker(PermissionChecker instance) : 
                base(instance) {
        }

        public static void BehaveAsCurrent() {
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }

        public static void BehaveAsNotImplemented() {
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }

        public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior {
            set {
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(PermissionChecker), value);
            }
        }

        /// <summary>
        /// Static, with null as the instance, so it applies to every PermissionChecker constructed;
        /// the delegate receives the new object and the IPermission argument.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<PermissionChecker, IPermission> ConstructorIPermission {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 20)]
            set {
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(PermissionChecker), null, ".ctor", typeof(void), typeof(IPermission));
            }
        }


        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> IsPermissionGrantedGet {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_IsPermissionGranted", 20)]
            set {
                // Uncurrify turns the test's Func<bool> into a delegate that also takes the
                // PermissionChecker, which is the shape SetShimPublicInstance is given for
                // instance members.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<PermissionChecker, bool>(), typeof(PermissionChecker), base.Instance, "get_IsPermissionGranted", typeof(bool));
            }
        }
        
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<IPermission> PermissionGet {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_Permission", 20)]
            set {
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<PermissionChecker, IPermission>(), typeof(PermissionChecker), base.Instance, "get_Permission", typeof(IPermission));
            }
        }

        /// <summary>
        /// Non-public, hence SetShimNonPublicInstance; the delegate receives the IPermission being
        /// checked and its bool replaces the real check for this instance only.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<IPermission, bool> IsPermissionGrantedCoreIPermission {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("IsPermissionGrantedCore", 36)]
            set {
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<PermissionChecker, IPermission, bool>(), typeof(PermissionChecker), base.Instance, "IsPermissionGrantedCore", typeof(bool), typeof(IPermission));
            }
        }
        
        /// <summary>
        /// Each setter here passes null as the instance, and its delegate receives the
        /// PermissionChecker being called as its first argument, so one delegate can treat objects
        /// differently.
        /// </summary>
        public static class AllInstances {

            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<PermissionChecker, bool> IsPermissionGrantedGet {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_IsPermissionGranted", 20)]
                set {
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(PermissionChecker), null, "get_IsPermissionGranted", typeof(bool));
                }
            }
            
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<PermissionChecker, IPermission> PermissionGet {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_Permission", 20)]
                set {
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(PermissionChecker), null, "get_Permission", typeof(IPermission));
                }
            }

            /// <summary>
            /// The delegate gets the called object and the IPermission, and returns the granted
            /// flag for that pair.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<PermissionChecker, IPermission, bool> IsPermissionGrantedCoreIPermission {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("IsPermissionGrantedCore", 36)]
                set {
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(PermissionChecker), null, "IsPermissionGrantedCore", typeof(bool), typeof(IPermission));
                }
            }
        }
    }
}
