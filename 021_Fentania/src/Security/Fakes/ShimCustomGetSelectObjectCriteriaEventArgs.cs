/*
 * Detours the members of CustomGetSelectObjectCriteriaEventArgs through the Fakes shim runtime so
 * tests can replace its constructor and its Criteria, Permissions and Type accessors with
 * delegates. Each property here is write-only. Assigning a delegate registers it with ShimRuntime
 * under the real member's name, return type and parameter types, and the shim object itself keeps
 * nothing. Per-instance properties pass the wrapped Instance, so only that object is affected,
 * while the nested AllInstances class and the static constructor property pass null and apply to
 * every instance. A ShimsContext must be open before any delegate is assigned.
 */
namespace Fentania.Security.Fakes {
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// DebuggerNonUserCode lets the debugger step over these registration bodies when Just My Code
    /// is on.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Diagnostics.DebuggerDisplayAttribute("Shim von CustomGetSelectObjectCriteriaEventArgs")]
    [ShimClassAttribute(typeof(CustomGetSelectObjectCriteriaEventArgs))]
    public class ShimCustomGetSelectObjectCriteriaEventArgs : ShimBase<CustomGetSelectObjectCriteriaEventArgs> {
        /// <summary>
        /// The parameterless form leaves it to ShimBase to supply the instance that the
        /// per-instance properties below target.
        /// </summary>
        public ShimCustomGetSelectObjectCriteriaEventArgs() {
        }
        
        /// <summary>
        /// Wraps an existing event-args object, so per-instance delegates assigned afterwards apply
        /// to this object only.
        /// </summary>
        public ShimCustomGetSelectObjectCriteriaEventArgs(CustomGetSelectObjectCriteriaEventArgs instance) : 
                base(instance) {
        }
        
        /// <summary>
        /// Attaching CurrentProxy makes members without a delegate follow whatever shim behavior is
        /// current when they are called, rather than one fixed behavior.
        /// </summary>
        public static void BehaveAsCurrent() {
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>
        /// With this behavior, calling a member of the type that has no delegate assigned throws
        /// instead of running the real code.
        /// </summary>
        public static void BehaveAsNotImplemented() {
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        
        /// <summary>
        /// Setting this replaces the fallback for the whole type, not just one wrapped object, so
        /// it affects every instance, including ones this shim does not wrap.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior {
            set {
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(CustomGetSelectObjectCriteriaEventArgs), value);
            }
        }
        
        /// <summary>
        /// The delegate receives the object under construction first, then the three constructor
        /// arguments in declaration order, and the null instance below makes it apply to every
        /// construction.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<CustomGetSelectObjectCriteriaEventArgs, System.Type, DevExpress.ExpressApp.Security.IPermissionDictionary, System.Collections.Generic.IList<string>> ConstructorTypeIPermissionDictionaryIListOfString {
            [ShimMethodAttribute(".ctor", 20)]
            set {
                // The type array selects the constructor overload, so its order must match the
                // Action's parameters after the first.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(CustomGetSelectObjectCriteriaEventArgs), null, ".ctor", typeof(void), new System.Type[] {
                            typeof(System.Type),
                            typeof(DevExpress.ExpressApp.Security.IPermissionDictionary),
                            typeof(System.Collections.Generic.IList<string>)});
            }
        }

        /// <summary>
        /// Uncurrify turns the instance-free Func into one that also takes the event-args object,
        /// which is the form ShimRuntime stores.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Collections.Generic.IList<string>> CriteriaGet {
            [ShimMethodAttribute("get_Criteria", 20)]
            set {
                // The empty parameter array matches the getter, which takes no arguments, and
                // base.Instance scopes the detour to the wrapped object.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify(), typeof(CustomGetSelectObjectCriteriaEventArgs), base.Instance, "get_Criteria", typeof(System.Collections.Generic.IList<string>), new System.Type[0]);
            }
        }
        
        /// <summary>
        /// Follows the same pattern as CriteriaGet but for the setter, whose single
        /// IList&lt;string&gt; argument must be listed in the type array.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.Collections.Generic.IList<string>> CriteriaSetIListOfString {
            [ShimMethodAttribute("set_Criteria", 20)]
            set {
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify(), typeof(CustomGetSelectObjectCriteriaEventArgs), base.Instance, "set_Criteria", typeof(void), new System.Type[] {
                            typeof(System.Collections.Generic.IList<string>)});
            }
        }
        
        /// <summary>
        /// Returns the IPermissionDictionary the test wants in place of the real getter's value.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<DevExpress.ExpressApp.Security.IPermissionDictionary> PermissionsGet {
            [ShimMethodAttribute("get_Permissions", 20)]
            set {
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify(), typeof(CustomGetSelectObjectCriteriaEventArgs), base.Instance, "get_Permissions", typeof(DevExpress.ExpressApp.Security.IPermissionDictionary), new System.Type[0]);
            }
        }
        
        /// <summary>
        /// This setter is registered through SetShimNonPublicInstance, the path used for accessors
        /// that are not public on the real type, unlike set_Criteria.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<DevExpress.ExpressApp.Security.IPermissionDictionary> PermissionsSetIPermissionDictionary {
            [ShimMethodAttribute("set_Permissions", 36)]
            set {
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value.Uncurrify(), typeof(CustomGetSelectObjectCriteriaEventArgs), base.Instance, "set_Permissions", typeof(void), new System.Type[] {
                            typeof(DevExpress.ExpressApp.Security.IPermissionDictionary)});
            }
        }
        
        /// <summary>
        /// Detours get_Type for the wrapped object only, returning whatever System.Type the
        /// delegate yields.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Type> TypeGet {
            [ShimMethodAttribute("get_Type", 20)]
            set {
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify(), typeof(CustomGetSelectObjectCriteriaEventArgs), base.Instance, "get_Type", typeof(System.Type), new System.Type[0]);
            }
        }
        
        /// <summary>
        /// Like the Permissions setter, this one goes through the non-public registration path.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.Type> TypeSetType {
            [ShimMethodAttribute("set_Type", 36)]
            set {
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value.Uncurrify(), typeof(CustomGetSelectObjectCriteriaEventArgs), base.Instance, "set_Type", typeof(void), new System.Type[] {
                            typeof(System.Type)});
            }
        }
        
        /// <summary>
        /// The delegates here take the instance as an explicit first argument, so they are passed
        /// to ShimRuntime unchanged with no Uncurrify call.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static class AllInstances {

            /// <summary>
            /// Passing null as the instance makes this getter detour apply to every
            /// CustomGetSelectObjectCriteriaEventArgs, not to one wrapped object.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Fentania.Security.CustomGetSelectObjectCriteriaEventArgs, System.Collections.Generic.IList<string>> CriteriaGet {
                [ShimMethodAttribute("get_Criteria", 20)]
                set {
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(CustomGetSelectObjectCriteriaEventArgs), null, "get_Criteria", typeof(System.Collections.Generic.IList<string>), new System.Type[0]);
                }
            }

            
            /// <summary>
            /// The Action gets the target object and the new list, but the type array lists only
            /// the list, because the instance is not a declared parameter.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Fentania.Security.CustomGetSelectObjectCriteriaEventArgs, System.Collections.Generic.IList<string>> CriteriaSetIListOfString {
                [ShimMethodAttribute("set_Criteria", 20)]
                set {
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(CustomGetSelectObjectCriteriaEventArgs), null, "set_Criteria", typeof(void), new System.Type[] {
                                typeof(System.Collections.Generic.IList<string>)});
                }
            }

            
            /// <summary>
            /// Every object's Permissions getter returns whatever this delegate computes from the
            /// object it is called on.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Fentania.Security.CustomGetSelectObjectCriteriaEventArgs, DevExpress.ExpressApp.Security.IPermissionDictionary> PermissionsGet {
                [ShimMethodAttribute("get_Permissions", 20)]
                set {
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(CustomGetSelectObjectCriteriaEventArgs), null, "get_Permissions", typeof(DevExpress.ExpressApp.Security.IPermissionDictionary), new System.Type[0]);
                }
            }

            
            /// <summary>
            /// Uses non-public registration again, matching the per-instance setter above.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Fentania.Security.CustomGetSelectObjectCriteriaEventArgs, DevExpress.ExpressApp.Security.IPermissionDictionary> PermissionsSetIPermissionDictionary {
                [ShimMethodAttribute("set_Permissions", 36)]
                set {
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(CustomGetSelectObjectCriteriaEventArgs), null, "set_Permissions", typeof(void), new System.Type[] {
                                typeof(DevExpress.ExpressApp.Security.IPermissionDictionary)});
                }
            }

            
            /// <summary>
            /// Gives a type-wide replacement for get_Type, keyed by the same name and return type
            /// as the per-instance form.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Fentania.Security.CustomGetSelectObjectCriteriaEventArgs, System.Type> TypeGet {
                [ShimMethodAttribute("get_Type", 20)]
                set {
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(CustomGetSelectObjectCriteriaEventArgs), null, "get_Type", typeof(System.Type), new System.Type[0]);
                }
            }

            
            /// <summary>
            /// Sets a type-wide detour for the non-public set_Type, listing System.Type as its only
            /// parameter.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Fentania.Security.CustomGetSelectObjectCriteriaEventArgs, System.Type> TypeSetType {
                [ShimMethodAttribute("set_Type", 36)]
                set {
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(CustomGetSelectObjectCriteriaEventArgs), null, "set_Type", typeof(void), new System.Type[] {
                                typeof(System.Type)});
                }
            }
        }
    }
}
