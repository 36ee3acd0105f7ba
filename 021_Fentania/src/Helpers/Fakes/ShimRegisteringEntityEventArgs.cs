/*
 * Replaces, within unit tests, the property accessors and the constructor of the event arguments
 * used when an entity is registered, so a test can control what a handler reads and observe what
 * it writes. Each property has a get and a set shim, registered separately, so shimming one
 * accessor leaves the other running the real code or the attached fallback behavior.
 * Instance-level delegates take no instance argument, are uncurried and are tied to this.Instance.
 * The AllInstances counterparts take the event arguments as their first parameter and are
 * registered with a null instance, so they cover every object of the type. Nothing is replaced
 * unless a ShimsContext is active when the members are called.
 */
namespace Fentania.Helpers.Fakes {
    using DevExpress.ExpressApp.DC;
    using global::System;
    using global::System.Diagnostics;
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    
    
    /// <summary>
    ///Shim-Typ für RegisteringEntityEventArgs
    ///</summary>
    [ShimClass(typeof(global::Fentania.Helpers.RegisteringEntityEventArgs))]
    [DebuggerNonUserCode()]
    [DebuggerDisplay("Shim von RegisteringEntityEventArgs")]
    public class ShimRegisteringEntityEventArgs : ShimBase<global::Fentania.Helpers.RegisteringEntityEventArgs> {
        /// <summary>
        ///Legt das Shim-Verhalten für den Typ fest.
        ///</summary>
        public static IShimBehavior Behavior {
            set {
                // Sets the fallback for every accessor of the type that has no delegate, whether
                // it was left out at instance level or type-wide.
                ShimBehaviors.AttachToType(typeof(global::Fentania.Helpers.RegisteringEntityEventArgs), value);
            }
        }
        
        /// <summary>
        ///Weist dem Typ das Verhalten ShimBehaviors.CurrentProxy zu.
        ///</summary>
        public static void BehaveAsCurrent() {
            // Reuses the Behavior setter, so choosing CurrentProxy replaces whatever fallback was
            // attached before.
            ShimRegisteringEntityEventArgs.Behavior = ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>
        ///Weist dem Typ das Verhalten ShimBehaviors.NotImplemented zu.
        ///</summary>
        public static void BehaveAsNotImplemented() {
            // After this call, reading any unshimmed property, for example EntityType when only
            // EntityName was shimmed, throws rather than returning the real value.
            ShimRegisteringEntityEventArgs.Behavior = ShimBehaviors.NotImplemented;
        }
        
        /// <summary>
        ///Initialisiert einen neuen Shim für die angegebene Instanz
        ///</summary>
        public ShimRegisteringEntityEventArgs(global::Fentania.Helpers.RegisteringEntityEventArgs instance) : 
                base(instance) {
        }
        
        /// <summary>
        ///Initialisiert einen neuen Shim
        ///</summary>
        public ShimRegisteringEntityEventArgs() {
        }
        
        /// <summary>
        ///Sets the BaseTypeGet.
        ///</summary>
        public FakesDelegates.Func<global::System.Type> BaseTypeGet {
            [ShimMethod("get_BaseType", 20)]
            set {
                // Uncurrify wraps the parameterless Func so the runtime can pass the instance,
                // which the wrapper drops; the empty type array marks the getter as taking no
                // parameters.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((global::System.Delegate)(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Helpers.RegisteringEntityEventArgs, global::System.Type>(value))), typeof(global::Fentania.Helpers.RegisteringEntityEventArgs), this.Instance, "get_BaseType", typeof(global::System.Type), new global::System.Type[0]);
            }
        }
        
        /// <summary>
        ///Sets the BaseTypeSetType.
        ///</summary>
        public FakesDelegates.Action<global::System.Type> BaseTypeSetType {
            [ShimMethod("set_BaseType", 20)]
            set {
                // A set shim replaces the assignment itself, so nothing reaches the real property
                // unless the delegate stores it; with BaseTypeSetType = t => seen = t, assigning
                // typeof(object) to BaseType leaves seen equal to typeof(object).
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((global::System.Delegate)(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Helpers.RegisteringEntityEventArgs, global::System.Type>(value))), typeof(global::Fentania.Helpers.RegisteringEntityEventArgs), this.Instance, "set_BaseType", typeof(void), new global::System.Type[] {
                            typeof(global::System.Type)});
            }
        }
        
        /// <summary>
        ///Sets the Constructor.
        ///</summary>
        public static FakesDelegates.Action<global::Fentania.Helpers.RegisteringEntityEventArgs> Constructor {
            [ShimMethod(".ctor", 20)]
            set {
                // The constructor shim is static and registered with a null instance; the empty
                // parameter array selects the parameterless constructor, and the delegate receives
                // the object being built.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((global::System.Delegate)(value)), typeof(global::Fentania.Helpers.RegisteringEntityEventArgs), null, ".ctor", typeof(void), new global::System.Type[0]);
            }
        }
        
        /// <summary>
        ///Sets the EntityNameGet.
        ///</summary>
        public FakesDelegates.Func<string> EntityNameGet {
            [ShimMethod("get_EntityName", 20)]
            set {
                // Affects only the wrapped instance, so another RegisteringEntityEventArgs created
                // in the same test still returns its real EntityName.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((global::System.Delegate)(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Helpers.RegisteringEntityEventArgs, string>(value))), typeof(global::Fentania.Helpers.RegisteringEntityEventArgs), this.Instance, "get_EntityName", typeof(string), new global::System.Type[0]);
            }
        }
        
        /// <summary>
        ///Sets the EntityNameSetString.
        ///</summary>
        public FakesDelegates.Action<string> EntityNameSetString {
            [ShimMethod("set_EntityName", 20)]
            set {
                // The one-element type array matches the setter's single string parameter and the
                // void return type; pairing this with EntityNameGet lets a test keep the written
                // value in a local and return it from the getter.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((global::System.Delegate)(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Helpers.RegisteringEntityEventArgs, string>(value))), typeof(global::Fentania.Helpers.RegisteringEntityEventArgs), this.Instance, "set_EntityName", typeof(void), new global::System.Type[] {
                            typeof(string)});
            }
        }
        
        /// <summary>
        ///Sets the EntityTypeGet.
        ///</summary>
        public FakesDelegates.Func<global::System.Type> EntityTypeGet {
            [ShimMethod("get_EntityType", 20)]
            set {
                // Replaces only reading EntityType; if EntityTypeSetType is not also set,
                // assignments still go to the real setter or the fallback behavior.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((global::System.Delegate)(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Helpers.RegisteringEntityEventArgs, global::System.Type>(value))), typeof(global::Fentania.Helpers.RegisteringEntityEventArgs), this.Instance, "get_EntityType", typeof(global::System.Type), new global::System.Type[0]);
            }
        }
        
        /// <summary>
        ///Sets the EntityTypeSetType.
        ///</summary>
        public FakesDelegates.Action<global::System.Type> EntityTypeSetType {
            [ShimMethod("set_EntityType", 20)]
            set {
                // Registered on this.Instance like the other instance setters, so a handler that
                // assigns EntityType on a different object is not intercepted.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((global::System.Delegate)(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Helpers.RegisteringEntityEventArgs, global::System.Type>(value))), typeof(global::Fentania.Helpers.RegisteringEntityEventArgs), this.Instance, "set_EntityType", typeof(void), new global::System.Type[] {
                            typeof(global::System.Type)});
            }
        }
        
        /// <summary>
        ///Sets the TypesInfoGet.
        ///</summary>
        public FakesDelegates.Func<ITypesInfo> TypesInfoGet {
            [ShimMethod("get_TypesInfo", 20)]
            set {
                // Lets a test hand a handler its own ITypesInfo without building real type
                // metadata; the registered return type must match the getter's declared type.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((global::System.Delegate)(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Helpers.RegisteringEntityEventArgs, ITypesInfo>(value))), typeof(global::Fentania.Helpers.RegisteringEntityEventArgs), this.Instance, "get_TypesInfo", typeof(ITypesInfo), new global::System.Type[0]);
            }
        }
        
        /// <summary>
        ///Sets the TypesInfoSetITypesInfo.
        ///</summary>
        public FakesDelegates.Action<ITypesInfo> TypesInfoSetITypesInfo {
            [ShimMethod("set_TypesInfo", 20)]
            set {
                // The delegate gets only the assigned ITypesInfo, because the uncurried wrapper
                // discards the instance before calling it.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((global::System.Delegate)(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Helpers.RegisteringEntityEventArgs, ITypesInfo>(value))), typeof(global::Fentania.Helpers.RegisteringEntityEventArgs), this.Instance, "set_TypesInfo", typeof(void), new global::System.Type[] {
                            typeof(ITypesInfo)});
            }
        }
        
        /// <summary>
        ///Shim von RegisteringEntityEventArgs für alle Instanzen
        ///</summary>
        public static class AllInstances {
            /// <summary>
            ///Sets the BaseTypeGet.
            ///</summary>
            public static FakesDelegates.Func<global::Fentania.Helpers.RegisteringEntityEventArgs, global::System.Type> BaseTypeGet {
                [ShimMethod("get_BaseType", 20)]
                set {
                    // Without Uncurrify, the delegate keeps the instance parameter, so one
                    // delegate can answer differently per object, for example by comparing it
                    // against a known instance.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((global::System.Delegate)(value)), typeof(global::Fentania.Helpers.RegisteringEntityEventArgs), null, "get_BaseType", typeof(global::System.Type), new global::System.Type[0]);
                }
            }
            
            /// <summary>
            ///Sets the BaseTypeSetType.
            ///</summary>
            public static FakesDelegates.Action<global::Fentania.Helpers.RegisteringEntityEventArgs, global::System.Type> BaseTypeSetType {
                [ShimMethod("set_BaseType", 20)]
                set {
                    // A type-wide set shim intercepts BaseType assignments on every object,
                    // including ones created after the delegate was registered.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((global::System.Delegate)(value)), typeof(global::Fentania.Helpers.RegisteringEntityEventArgs), null, "set_BaseType", typeof(void), new global::System.Type[] {
                                typeof(global::System.Type)});
                }
            }
            
            /// <summary>
            ///Sets the EntityNameGet.
            ///</summary>
            public static FakesDelegates.Func<global::Fentania.Helpers.RegisteringEntityEventArgs, string> EntityNameGet {
                [ShimMethod("get_EntityName", 20)]
                set {
                    // Registered with null in place of an instance, which is what makes this
                    // EntityName getter apply to all objects of the type.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((global::System.Delegate)(value)), typeof(global::Fentania.Helpers.RegisteringEntityEventArgs), null, "get_EntityName", typeof(string), new global::System.Type[0]);
                }
            }
            
            /// <summary>
            ///Sets the EntityNameSetString.
            ///</summary>
            public static FakesDelegates.Action<global::Fentania.Helpers.RegisteringEntityEventArgs, string> EntityNameSetString {
                [ShimMethod("set_EntityName", 20)]
                set {
                    // The delegate receives both the target object and the new string, so a test
                    // can record which instance each name was written to.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((global::System.Delegate)(value)), typeof(global::Fentania.Helpers.RegisteringEntityEventArgs), null, "set_EntityName", typeof(void), new global::System.Type[] {
                                typeof(string)});
                }
            }
            
            /// <summary>
            ///Sets the EntityTypeGet.
            ///</summary>
            public static FakesDelegates.Func<global::Fentania.Helpers.RegisteringEntityEventArgs, global::System.Type> EntityTypeGet {
                [ShimMethod("get_EntityType", 20)]
                set {
                    // Type-wide EntityType getter; the return type passed here must equal the
                    // property type for the runtime to find the accessor.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((global::System.Delegate)(value)), typeof(global::Fentania.Helpers.RegisteringEntityEventArgs), null, "get_EntityType", typeof(global::System.Type), new global::System.Type[0]);
                }
            }
            
            /// <summary>
            ///Sets the EntityTypeSetType.
            ///</summary>
            public static FakesDelegates.Action<global::Fentania.Helpers.RegisteringEntityEventArgs, global::System.Type> EntityTypeSetType {
                [ShimMethod("set_EntityType", 20)]
                set {
                    // Pairs with the type-wide EntityType getter; shimming only one of the two
                    // leaves the other on the real code or the fallback behavior.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((global::System.Delegate)(value)), typeof(global::Fentania.Helpers.RegisteringEntityEventArgs), null, "set_EntityType", typeof(void), new global::System.Type[] {
                                typeof(global::System.Type)});
                }
            }
            
            /// <summary>
            ///Sets the TypesInfoGet.
            ///</summary>
            public static FakesDelegates.Func<global::Fentania.Helpers.RegisteringEntityEventArgs, ITypesInfo> TypesInfoGet {
                [ShimMethod("get_TypesInfo", 20)]
                set {
                    // Every object of the type returns what the delegate yields from TypesInfo, as
                    // long as the shim context is active.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((global::System.Delegate)(value)), typeof(global::Fentania.Helpers.RegisteringEntityEventArgs), null, "get_TypesInfo", typeof(ITypesInfo), new global::System.Type[0]);
                }
            }
            
            /// <summary>
            ///Sets the TypesInfoSetITypesInfo.
            ///</summary>
            public static FakesDelegates.Action<global::Fentania.Helpers.RegisteringEntityEventArgs, ITypesInfo> TypesInfoSetITypesInfo {
                [ShimMethod("set_TypesInfo", 20)]
                set {
                    // Last type-wide accessor; its one-element parameter array matches the
                    // setter's single ITypesInfo argument and the void return.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((global::System.Delegate)(value)), typeof(global::Fentania.Helpers.RegisteringEntityEventArgs), null, "set_TypesInfo", typeof(void), new global::System.Type[] {
                                typeof(ITypesInfo)});
                }
            }
        }
    }
}
