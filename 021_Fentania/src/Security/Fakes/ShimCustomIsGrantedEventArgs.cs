/*
 * Lets tests replace the constructor and the IsGranted, NeedToCheckBackReference,
 * PermissionRequest and Permissions accessors of CustomIsGrantedEventArgs with delegates. Each
 * write-only property hands its delegate to ShimRuntime together with the target member's name,
 * return type and parameter type array, which together identify the real member to detour.
 * Per-instance properties pass base.Instance after Uncurrify adds the receiver to the delegate.
 * AllInstances and the constructor property pass null and reach every object of the type. All four
 * setters are registered as non-public, while the getters and the constructor are registered as
 * public, and a ShimsContext must be open before any delegate is assigned.
 */
namespace Fentania.Security.Fakes {
    using DevExpress.ExpressApp.Utils;
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    using System;

    /// <summary>
    /// Marking the shim as non-user code lets the debugger step over it under Just My Code, and the
    /// display string labels the shim in watch windows.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Diagnostics.DebuggerDisplayAttribute("Shim von CustomIsGrantedEventArgs")]
    [ShimClassAttribute(typeof(CustomIsGrantedEventArgs))]
    public class ShimCustomIsGrantedEventArgs : ShimBase<CustomIsGrantedEventArgs> {
        
        /// <summary>
        /// Relies on the ShimBase default to obtain the instance that the per-instance delegates
        /// below apply to.
        /// </summary>
        public ShimCustomIsGrantedEventArgs() {
        }
        
        /// <summary>
        /// Attaches this shim to an existing CustomIsGrantedEventArgs so per-instance detours
        /// affect only that object.
        /// </summary>
        public ShimCustomIsGrantedEventArgs(CustomIsGrantedEventArgs instance) : 
                base(instance) {
        }
        
        /// <summary>
        /// Makes members of the type that have no delegate defer to the shim behavior that is
        /// current at call time.
        /// </summary>
        public static void BehaveAsCurrent() {
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>
        /// Once this is set, members of the type that have no delegate throw, which exposes calls a
        /// test did not expect.
        /// </summary>
        public static void BehaveAsNotImplemented() {
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        
        /// <summary>
        /// Attaches the behavior to the type as a whole, and since there is no getter, the current
        /// value cannot be read back here.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior {
            set {
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(CustomIsGrantedEventArgs), value);
            }
        }
        
        /// <summary>
        /// The Action's first parameter is the object being built, followed by the permission
        /// request, the permission dictionary and the two bool arguments in constructor order.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<CustomIsGrantedEventArgs, DevExpress.ExpressApp.Security.ServerPermissionRequest, DevExpress.ExpressApp.Security.IPermissionDictionary, bool, bool> ConstructorServerPermissionRequestIPermissionDictionaryBooleanBoolean {
            [ShimMethodAttribute(".ctor", 20)]
            set {
                // The type array must list the four constructor parameters in the same order as
                // the Action after its first argument, and the two bools are matched by position
                // only.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(CustomIsGrantedEventArgs), null, ".ctor", typeof(void), new System.Type[] {
                            typeof(DevExpress.ExpressApp.Security.ServerPermissionRequest),
                            typeof(DevExpress.ExpressApp.Security.IPermissionDictionary),
                            typeof(bool),
                            typeof(bool)});
            }
        }
        
        /// <summary>
        /// The BoolList returned by the delegate replaces the real IsGranted value for the wrapped
        /// object.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<DevExpress.ExpressApp.Utils.BoolList> IsGrantedGet {
            [ShimMethodAttribute("get_IsGranted", 20)]
            set {
                // The empty type array matches the parameterless getter, and base.Instance limits
                // the detour to this shim's object.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify(), typeof(CustomIsGrantedEventArgs), base.Instance, "get_IsGranted", typeof(DevExpress.ExpressApp.Utils.BoolList), new System.Type[0]);
            }
        }
        
        /// <summary>
        /// Detours the IsGranted setter, so a test can see or swallow the BoolList that each
        /// assignment passes in.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<DevExpress.ExpressApp.Utils.BoolList> IsGrantedSetBoolList {
            [ShimMethodAttribute("set_IsGranted", 36)]
            set {
                // Uses the non-public registration call because set_IsGranted is not public on the
                // real type.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value.Uncurrify(), typeof(CustomIsGrantedEventArgs), base.Instance, "set_IsGranted", typeof(void), new System.Type[] {
                            typeof(DevExpress.ExpressApp.Utils.BoolList)});
            }
        }
        
        /// <summary>
        /// Returns the bool that the wrapped object reports for NeedToCheckBackReference.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> NeedToCheckBackReferenceGet {
            [ShimMethodAttribute("get_NeedToCheckBackReference", 20)]
            set {
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify(), typeof(CustomIsGrantedEventArgs), base.Instance, "get_NeedToCheckBackReference", typeof(bool), new System.Type[0]);
            }
        }
        
        /// <summary>
        /// The delegate receives each bool written to the property, and like the other setters it
        /// is registered as non-public.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool> NeedToCheckBackReferenceSetBoolean {
            [ShimMethodAttribute("set_NeedToCheckBackReference", 36)]
            set {
                // The single typeof(bool) entry matches the setter's one argument.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value.Uncurrify(), typeof(CustomIsGrantedEventArgs), base.Instance, "set_NeedToCheckBackReference", typeof(void), new System.Type[] {
                            typeof(bool)});
            }
        }
        
        /// <summary>
        /// Supplies the ServerPermissionRequest that the wrapped object hands out in place of the
        /// real one.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<DevExpress.ExpressApp.Security.ServerPermissionRequest> PermissionRequestGet {
            [ShimMethodAttribute("get_PermissionRequest", 20)]
            set {
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify(), typeof(CustomIsGrantedEventArgs), base.Instance, "get_PermissionRequest", typeof(DevExpress.ExpressApp.Security.ServerPermissionRequest), new System.Type[0]);
            }
        }
        
        /// <summary>
        /// Intercepts each ServerPermissionRequest written to the wrapped object, so the real
        /// setter does not run.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<DevExpress.ExpressApp.Security.ServerPermissionRequest> PermissionRequestSetServerPermissionRequest {
            [ShimMethodAttribute("set_PermissionRequest", 36)]
            set {
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value.Uncurrify(), typeof(CustomIsGrantedEventArgs), base.Instance, "set_PermissionRequest", typeof(void), new System.Type[] {
                            typeof(DevExpress.ExpressApp.Security.ServerPermissionRequest)});
            }
        }
        
        /// <summary>
        /// Replaces the permission dictionary returned for this object, using the same name and
        /// return type as the AllInstances form.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<DevExpress.ExpressApp.Security.IPermissionDictionary> PermissionsGet {
            [ShimMethodAttribute("get_Permissions", 20)]
            set {
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify(), typeof(CustomIsGrantedEventArgs), base.Instance, "get_Permissions", typeof(DevExpress.ExpressApp.Security.IPermissionDictionary), new System.Type[0]);
            }
        }
        
        /// <summary>
        /// As the last per-instance detour, it sends the dictionary written to the setter to the
        /// delegate instead of the real setter.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<DevExpress.ExpressApp.Security.IPermissionDictionary> PermissionsSetIPermissionDictionary {
            [ShimMethodAttribute("set_Permissions", 36)]
            set {
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value.Uncurrify(), typeof(CustomIsGrantedEventArgs), base.Instance, "set_Permissions", typeof(void), new System.Type[] {
                            typeof(DevExpress.ExpressApp.Security.IPermissionDictionary)});
            }
        }
        
        /// <summary>
        /// For these type-wide detours, the delegates already take the instance first, so no
        /// Uncurrify is needed and null is passed as the instance.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static class AllInstances {

            /// <summary>
            /// Every CustomIsGrantedEventArgs returns the BoolList that this delegate builds from
            /// the object passed in.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Fentania.Security.CustomIsGrantedEventArgs, DevExpress.ExpressApp.Utils.BoolList> IsGrantedGet {
                [ShimMethodAttribute("get_IsGranted", 20)]
                set {
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(CustomIsGrantedEventArgs), null, "get_IsGranted", typeof(DevExpress.ExpressApp.Utils.BoolList), new System.Type[0]);
                }
            }

            
            /// <summary>
            /// Provides a type-wide hook for the non-public IsGranted setter, where the delegate
            /// sees both the object and the list being assigned.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Fentania.Security.CustomIsGrantedEventArgs, DevExpress.ExpressApp.Utils.BoolList> IsGrantedSetBoolList {
                [ShimMethodAttribute("set_IsGranted", 36)]
                set {
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(CustomIsGrantedEventArgs), null, "set_IsGranted", typeof(void), new System.Type[] {
                                typeof(DevExpress.ExpressApp.Utils.BoolList)});
                }
            }

            
            /// <summary>
            /// Receives the object being queried and returns its NeedToCheckBackReference value.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Fentania.Security.CustomIsGrantedEventArgs, bool> NeedToCheckBackReferenceGet {
                [ShimMethodAttribute("get_NeedToCheckBackReference", 20)]
                set {
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(CustomIsGrantedEventArgs), null, "get_NeedToCheckBackReference", typeof(bool), new System.Type[0]);
                }
            }

            
            /// <summary>
            /// Catches each bool written to any instance, together with the instance it was written
            /// to.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Fentania.Security.CustomIsGrantedEventArgs, bool> NeedToCheckBackReferenceSetBoolean {
                [ShimMethodAttribute("set_NeedToCheckBackReference", 36)]
                set {
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(CustomIsGrantedEventArgs), null, "set_NeedToCheckBackReference", typeof(void), new System.Type[] {
                                typeof(bool)});
                }
            }

            
            /// <summary>
            /// Lets a test compute the permission request per object, since the object is the
            /// delegate's first argument.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Fentania.Security.CustomIsGrantedEventArgs, DevExpress.ExpressApp.Security.ServerPermissionRequest> PermissionRequestGet {
                [ShimMethodAttribute("get_PermissionRequest", 20)]
                set {
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(CustomIsGrantedEventArgs), null, "get_PermissionRequest", typeof(DevExpress.ExpressApp.Security.ServerPermissionRequest), new System.Type[0]);
                }
            }

            
            /// <summary>
            /// Applies the non-public setter detour to all instances, listing
            /// ServerPermissionRequest as the only parameter type.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Fentania.Security.CustomIsGrantedEventArgs, DevExpress.ExpressApp.Security.ServerPermissionRequest> PermissionRequestSetServerPermissionRequest {
                [ShimMethodAttribute("set_PermissionRequest", 36)]
                set {
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(CustomIsGrantedEventArgs), null, "set_PermissionRequest", typeof(void), new System.Type[] {
                                typeof(DevExpress.ExpressApp.Security.ServerPermissionRequest)});
                }
            }

            /// <summary>
            /// Provides a type-wide getter for Permissions that is keyed by name and return type,
            /// with an empty parameter array.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Fentania.Security.CustomIsGrantedEventArgs, DevExpress.ExpressApp.Security.IPermissionDictionary> PermissionsGet {
                [ShimMethodAttribute("get_Permissions", 20)]
                set {
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(CustomIsGrantedEventArgs), null, "get_Permissions", typeof(DevExpress.ExpressApp.Security.IPermissionDictionary), new System.Type[0]);
                }
            }

            
            /// <summary>
            /// Provides a type-wide setter for Permissions, listing IPermissionDictionary as its
            /// only parameter type.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Fentania.Security.CustomIsGrantedEventArgs, DevExpress.ExpressApp.Security.IPermissionDictionary> PermissionsSetIPermissionDictionary {
                [ShimMethodAttribute("set_Permissions", 36)]
                set {
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(CustomIsGrantedEventArgs), null, "set_Permissions", typeof(void), new System.Type[] {
                                typeof(DevExpress.ExpressApp.Security.IPermissionDictionary)});
                }
            }
        }
    }
}
