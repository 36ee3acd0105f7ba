/*
 * Redirects calls on the Fentania.Helpers.ITypesInfoHelper type to delegates a test supplies,
 * through the Microsoft Fakes shim runtime. Each setter-only property or shim method registers one
 * detour with ShimRuntime. It names the target member by its string name, its return type and its
 * parameter types. The nested AllInstances class passes a null instance, so its detours hit every
 * object, while the instance members pass the bound Instance, so only that object is affected.
 * Static members cover a constructor, the static constructor and non-public static methods, and
 * Behavior decides what members without a detour do. Detours only act while a ShimsContext is
 * open.
 */
using System;
using System.Collections.Generic;

using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;

using Fentania.Utils;

using ShimSystem = System;
using ShimSystemComponentModel = System.ComponentModel;

namespace Fentania.Helpers.Fakes {
    /// <summary>
    /// "Shims" for "ITypesInfoHelper".
    /// </summary>
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::Fentania.Helpers.ITypesInfoHelper))]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Diagnostics.DebuggerDisplayAttribute("Shim von ITypesInfoHelper")]
    public class ShimITypesInfoHelper : global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<global::Fentania.Helpers.ITypesInfoHelper> {
        
        /// <summary>
        /// Methods for replacing "ITypesInfoHelper" instances.
        /// </summary>
        public static class AllInstances {
            
            /// <summary>
            /// Detours the add accessor of the AfterRegisterEntity event on every instance. The
            /// delegate gets the object whose accessor ran as its first argument and the handler
            /// being subscribed as its second. Because the detour replaces the accessor body, the
            /// handler is kept only if the delegate itself stores it.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Helpers.ITypesInfoHelper, global::System.EventHandler<global::Fentania.Helpers.AfterRegisterEntityEventArgs>> AfterRegisterEntityAddEventHandlerOfAfterRegisterEntityEventArgs {
                // The second argument reads as System.Reflection.BindingFlags: 20 is Public (16)
                // plus Instance (4), which agrees with the SetShimPublicInstance call below.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("add_AfterRegisterEntity", 20)]
                set {                 
                     // A null instance argument applies the detour to every ITypesInfoHelper
                     // object. The trailing typeof list, the void return and then the handler
                     // type, is what picks this accessor out among the type's members, so it has
                     // to match the real signature exactly.
                     global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.ITypesInfoHelper), null, "add_AfterRegisterEntity", typeof(void), typeof(global::System.EventHandler<global::Fentania.Helpers.AfterRegisterEntityEventArgs>));
                }
            }         
            
            /// <summary>
            /// Detours the remove accessor independently of the add accessor. Setting only one of
            /// them leaves the other running its real code.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Helpers.ITypesInfoHelper, global::System.EventHandler<global::Fentania.Helpers.AfterRegisterEntityEventArgs>> AfterRegisterEntityRemoveEventHandlerOfAfterRegisterEntityEventArgs {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("remove_AfterRegisterEntity", 20)]
                set {                 
                     global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.ITypesInfoHelper), null, "remove_AfterRegisterEntity", typeof(void), typeof(global::System.EventHandler<global::Fentania.Helpers.AfterRegisterEntityEventArgs>));
                }
            }         
            
            /// <summary>
            /// CalculateBaseType takes two Type arguments and returns a Type. In this Func the
            /// first type parameter is the receiving object, the next two are the arguments in
            /// declaration order, and the last is the result. For example, a delegate that returns
            /// typeof(object) makes every call on every instance return typeof(object), whatever
            /// types are passed.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Helpers.ITypesInfoHelper, global::System.Type, global::System.Type, global::System.Type> CalculateBaseTypeTypeType {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("CalculateBaseType", 20)]
                set {                 
                     // The typeof list gives the return type first and then the parameter types,
                     // which is the reverse of the Func, where the result comes last.
                     global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.ITypesInfoHelper), null, "CalculateBaseType", typeof(global::System.Type), typeof(global::System.Type), typeof(global::System.Type));
                }
            }         
            
            /// <summary>
            /// A property getter is shimmed through its accessor name get_CustomLogicsForDC.
            /// Assigning this replaces what reading CustomLogicsForDC returns on every instance;
            /// the delegate receives only the object being read.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Helpers.ITypesInfoHelper, global::DevExpress.ExpressApp.DC.CustomLogics> CustomLogicsForDCGet {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_CustomLogicsForDC", 20)]
                set {                 
                     global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.ITypesInfoHelper), null, "get_CustomLogicsForDC", typeof(global::DevExpress.ExpressApp.DC.CustomLogics));
                }
            }         

            /// <summary>
            /// Detours subscription to CustomizeDefaultDcBaseObjectType on all instances. The
            /// non-public OnCustomizeDefaultDcBaseObjectType method takes the same event args type
            /// and is detoured separately below.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Helpers.ITypesInfoHelper, global::System.EventHandler<global::Fentania.Helpers.CustomizeDefaultDcBaseObjectTypeEventArgs>> CustomizeDefaultDcBaseObjectTypeAddEventHandlerOfCustomizeDefaultDcBaseObjectTypeEventArgs {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("add_CustomizeDefaultDcBaseObjectType", 20)]
                set {                 
                     global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.ITypesInfoHelper), null, "add_CustomizeDefaultDcBaseObjectType", typeof(void), typeof(global::System.EventHandler<global::Fentania.Helpers.CustomizeDefaultDcBaseObjectTypeEventArgs>));
                }
            }         
            
            /// <summary>
            /// Detours unsubscription from CustomizeDefaultDcBaseObjectType. It acts independently
            /// of the add detour above.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Helpers.ITypesInfoHelper, global::System.EventHandler<global::Fentania.Helpers.CustomizeDefaultDcBaseObjectTypeEventArgs>> CustomizeDefaultDcBaseObjectTypeRemoveEventHandlerOfCustomizeDefaultDcBaseObjectTypeEventArgs {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("remove_CustomizeDefaultDcBaseObjectType", 20)]
                set {                 
                     global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.ITypesInfoHelper), null, "remove_CustomizeDefaultDcBaseObjectType", typeof(void), typeof(global::System.EventHandler<global::Fentania.Helpers.CustomizeDefaultDcBaseObjectTypeEventArgs>));
                }
            }         
            
            /// <summary>
            /// Replaces the get_DCEntityStore accessor on every instance, so reads of DCEntityStore
            /// return whatever IDCEntityStore the delegate produces for the given object.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Helpers.ITypesInfoHelper, global::DevExpress.ExpressApp.DC.IDCEntityStore> DCEntityStoreGet {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_DCEntityStore", 20)]
                set {                 
                     global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.ITypesInfoHelper), null, "get_DCEntityStore", typeof(global::DevExpress.ExpressApp.DC.IDCEntityStore));
                }
            }
            
            /// <summary>
            /// Dispose takes no arguments, so the Action receives only the object being disposed.
            /// The real disposal body does not run while this detour is set.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Helpers.ITypesInfoHelper> Dispose {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Dispose", 20)]
                set {                 
                     global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.ITypesInfoHelper), null, "Dispose", typeof(void));
                }
            }         
            
            /// <summary>
            /// GetAutoLogics maps one Type to a sequence of Types. The delegate's return value goes
            /// straight back to the caller, so a lazily built sequence is enumerated by the caller
            /// and not during the detour.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Helpers.ITypesInfoHelper, global::System.Type, global::System.Collections.Generic.IEnumerable<global::System.Type>> GetAutoLogicsType {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetAutoLogics", 20)]
                set {                 
                     global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.ITypesInfoHelper), null, "GetAutoLogics", typeof(global::System.Collections.Generic.IEnumerable<global::System.Type>), typeof(global::System.Type));
                }
            }         
            
            /// <summary>
            /// The target is non-public, so the flag 36 is NonPublic (32) plus Instance (4) and
            /// SetShimNonPublicInstance is used. A public lookup would not find it. The parameters
            /// in order are ITypesInfo, Type, string, Type, string.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Helpers.ITypesInfoHelper, global::DevExpress.ExpressApp.DC.ITypesInfo, global::System.Type, global::System.String, global::System.Type, global::System.String> OnAfterRegisterEntityITypesInfoTypeStringTypeString {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("OnAfterRegisterEntity", 36)]
                set {                 
                     global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.Helpers.ITypesInfoHelper), null, "OnAfterRegisterEntity", typeof(void), typeof(global::DevExpress.ExpressApp.DC.ITypesInfo), typeof(global::System.Type), typeof(global::System.String), typeof(global::System.Type), typeof(global::System.String));
                }
            }         
            
            /// <summary>
            /// Non-public instance method that takes a CustomizeDefaultDcBaseObjectTypeEventArgs.
            /// The delegate receives the object and that args object, and can change or inspect the
            /// args before the caller sees them.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Helpers.ITypesInfoHelper, global::Fentania.Helpers.CustomizeDefaultDcBaseObjectTypeEventArgs> OnCustomizeDefaultDcBaseObjectTypeCustomizeDefaultDcBaseObjectTypeEventArgs {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("OnCustomizeDefaultDcBaseObjectType", 36)]
                set {                 
                     global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.Helpers.ITypesInfoHelper), null, "OnCustomizeDefaultDcBaseObjectType", typeof(void), typeof(global::Fentania.Helpers.CustomizeDefaultDcBaseObjectTypeEventArgs));
                }
            }         
            
            /// <summary>
            /// Non-public instance method taking RegisteringEntityEventArgs, detoured on every
            /// instance in the same way as the method above.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Helpers.ITypesInfoHelper, global::Fentania.Helpers.RegisteringEntityEventArgs> OnRegisteringEntityRegisteringEntityEventArgs {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("OnRegisteringEntity", 36)]
                set {                 
                     global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.Helpers.ITypesInfoHelper), null, "OnRegisteringEntity", typeof(void), typeof(global::Fentania.Helpers.RegisteringEntityEventArgs));
                }
            }         
            
            /// <summary>
            /// A generic method needs its type arguments chosen before it can be shimmed, so this
            /// is a method rather than a property. Its own T selects the closed instantiation
            /// RegisterEntity&lt;T&gt;(string, Type, string) that the shim replaces.
            /// </summary>
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("RegisterEntity", 20)]
            public static void RegisterEntityOf1StringTypeString<T>(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Helpers.ITypesInfoHelper, global::System.String, global::System.Type, global::System.String> shim) where T : class {
                // The array fixes which instantiation is detoured. With T = Foo only
                // RegisterEntity<Foo>(...) is redirected, while RegisterEntity<Bar>(...) still
                // runs its real body. Call once for each type argument a test needs to cover.
                global::System.Type[] typeArguments = new global::System.Type[] {
                        typeof(T)};
                // SetGenericShimPublicInstance takes the type arguments before the return and
                // parameter types. The three parameter types separate this overload from the other
                // RegisterEntity shims.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetGenericShimPublicInstance(shim, typeof(global::Fentania.Helpers.ITypesInfoHelper), null, "RegisterEntity", typeArguments, typeof(void), typeof(global::System.String), typeof(global::System.Type), typeof(global::System.String));
            }         
            
            /// <summary>
            /// A two-type-parameter overload with only two string parameters. It differs from the
            /// overload above in generic arity and parameter list.
            /// </summary>
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("RegisterEntity", 20)]
            public static void RegisterEntityOf2StringString<T, TBaseType>(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Helpers.ITypesInfoHelper, global::System.String, global::System.String> shim) where T : class where TBaseType : class {
                // Order matters: element 0 binds to T and element 1 to TBaseType.
                // RegisterEntityOf2StringString<Order, Base> detours RegisterEntity<Order,
                // Base>(string, string) but not RegisterEntity<Base, Order>(string, string).
                global::System.Type[] typeArguments = new global::System.Type[] {
                        typeof(T), typeof(TBaseType)};
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetGenericShimPublicInstance(shim, typeof(global::Fentania.Helpers.ITypesInfoHelper), null, "RegisterEntity", typeArguments, typeof(void), typeof(global::System.String), typeof(global::System.String));
            }
            
            /// <summary>
            /// A non-public RegisterEntity overload taking a Type, a RegisterEntityAttribute and an
            /// IEntityNamespaceProvider. Four RegisterEntity overloads are shimmed in this class
            /// under one name, so the parameter type list in the call below is the only thing
            /// telling them apart.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Helpers.ITypesInfoHelper, global::System.Type, global::Fentania.DC.RegisterEntityAttribute, global::Fentania.BC.IEntityNamespaceProvider> RegisterEntityTypeRegisterEntityAttributeIEntityNamespaceProvider {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("RegisterEntity", 36)]
                set {                 
                     global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.Helpers.ITypesInfoHelper), null, "RegisterEntity", typeof(void), typeof(global::System.Type), typeof(global::Fentania.DC.RegisterEntityAttribute), typeof(global::Fentania.BC.IEntityNamespaceProvider));
                }
            }         
            
            /// <summary>
            /// The public non-generic RegisterEntity overload with the parameters Type, string,
            /// Type, string. The flag 20 and SetShimPublicInstance match its public visibility,
            /// unlike the non-public overload above.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Helpers.ITypesInfoHelper, global::System.Type, global::System.String, global::System.Type, global::System.String> RegisterEntityTypeStringTypeString {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("RegisterEntity", 20)]
                set {                 
                     global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.ITypesInfoHelper), null, "RegisterEntity", typeof(void), typeof(global::System.Type), typeof(global::System.String), typeof(global::System.Type), typeof(global::System.String));
                }
            }         
            
            /// <summary>
            /// Detours subscription to the RegisteringEntity event on every instance. The delegate
            /// receives the object and the handler, and the handler is not attached unless the
            /// delegate attaches it.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Helpers.ITypesInfoHelper, global::System.EventHandler<global::Fentania.Helpers.RegisteringEntityEventArgs>> RegisteringEntityAddEventHandlerOfRegisteringEntityEventArgs {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("add_RegisteringEntity", 20)]
                set {                 
                     global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.ITypesInfoHelper), null, "add_RegisteringEntity", typeof(void), typeof(global::System.EventHandler<global::Fentania.Helpers.RegisteringEntityEventArgs>));
                }
            }         
            
            /// <summary>
            /// Detours unsubscription from RegisteringEntity on every instance. It acts
            /// independently of the add detour.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Helpers.ITypesInfoHelper, global::System.EventHandler<global::Fentania.Helpers.RegisteringEntityEventArgs>> RegisteringEntityRemoveEventHandlerOfRegisteringEntityEventArgs {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("remove_RegisteringEntity", 20)]
                set {                 
                     global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.ITypesInfoHelper), null, "remove_RegisteringEntity", typeof(void), typeof(global::System.EventHandler<global::Fentania.Helpers.RegisteringEntityEventArgs>));
                }
            }         
            
            /// <summary>
            /// The getter returns the concrete TypesInfoHelper type, not ITypesInfoHelper.
            /// Replacing it changes what every instance reports for that property.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Helpers.ITypesInfoHelper, global::Fentania.Helpers.TypesInfoHelper> TypesInfoHelperGet {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_TypesInfoHelper", 20)]
                set {                 
                     global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.ITypesInfoHelper), null, "get_TypesInfoHelper", typeof(global::Fentania.Helpers.TypesInfoHelper));
                }
            }         
            
            /// <summary>
            /// The setter uses flag 36 and a non-public registration while the getter uses 20, so
            /// the setter of TypesInfoHelper is non-public even though the getter is public.
            /// Detouring it lets a test observe or block assignments made from inside the type.
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Helpers.ITypesInfoHelper, global::Fentania.Helpers.TypesInfoHelper> TypesInfoHelperSetTypesInfoHelper {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_TypesInfoHelper", 36)]
                set {                 
                     global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.Helpers.ITypesInfoHelper), null, "set_TypesInfoHelper", typeof(void), typeof(global::Fentania.Helpers.TypesInfoHelper));
                }
            }         
        }
        
        /// <summary>
        /// With no argument, the base class supplies the Instance that the per-instance setters
        /// below pass to the runtime.
        /// </summary>
        public ShimITypesInfoHelper() {
        }
        
        /// <summary>
        /// Wraps an existing object, so the per-instance detours below affect only that object and
        /// every other ITypesInfoHelper keeps its real behavior.
        /// </summary>
        public ShimITypesInfoHelper(global::Fentania.Helpers.ITypesInfoHelper instance) : 
                base(instance) {
        }
        
        /// <summary>
        /// This per-instance version uses an Action that does not receive the object. Uncurrify
        /// adapts it to the two-argument form the runtime expects by adding an ignored first
        /// parameter.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.EventHandler<global::Fentania.Helpers.AfterRegisterEntityEventArgs>> AfterRegisterEntityAddEventHandlerOfAfterRegisterEntityEventArgs {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("add_AfterRegisterEntity", 20)]
            set {                 
                  // Passing Instance instead of null limits the detour to the object this shim
                  // wraps.
                  global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Helpers.ITypesInfoHelper, global::System.EventHandler<global::Fentania.Helpers.AfterRegisterEntityEventArgs>>(value), typeof(global::Fentania.Helpers.ITypesInfoHelper), Instance, "add_AfterRegisterEntity", typeof(void), typeof(global::System.EventHandler<global::Fentania.Helpers.AfterRegisterEntityEventArgs>));
            }
        }         
        
        /// <summary>
        /// Per-instance detour of the RemoveEventHandler accessor for AfterRegisterEntity, set
        /// independently of the add detour.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.EventHandler<global::Fentania.Helpers.AfterRegisterEntityEventArgs>> AfterRegisterEntityRemoveEventHandlerOfAfterRegisterEntityEventArgs {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("remove_AfterRegisterEntity", 20)]
            set {                 
                  global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Helpers.ITypesInfoHelper, global::System.EventHandler<global::Fentania.Helpers.AfterRegisterEntityEventArgs>>(value), typeof(global::Fentania.Helpers.ITypesInfoHelper), Instance, "remove_AfterRegisterEntity", typeof(void), typeof(global::System.EventHandler<global::Fentania.Helpers.AfterRegisterEntityEventArgs>));
            }
        }         
        
        /// <summary>
        /// A per-instance CalculateBaseType detour. For example, a Func&lt;Type, Type, Type&gt; of
        /// (a, b) =&gt; b returns the second argument for calls on this object only.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type, global::System.Type, global::System.Type> CalculateBaseTypeTypeType {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("CalculateBaseType", 20)]
            set {                 
                  // Uncurrify<ITypesInfoHelper, Type, Type, Type> turns Func<Type, Type, Type>
                  // into Func<ITypesInfoHelper, Type, Type, Type> whose first argument is ignored.
                  global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Helpers.ITypesInfoHelper, global::System.Type, global::System.Type, global::System.Type>(value), typeof(global::Fentania.Helpers.ITypesInfoHelper), Instance, "CalculateBaseType", typeof(global::System.Type), typeof(global::System.Type), typeof(global::System.Type));
            }
        }         
        
        /// <summary>
        /// This property sits among the instance members but is static and passes null, so it
        /// replaces the ITypesInfo constructor for every object built. The Action receives the
        /// newly allocated object and the ITypesInfo argument. The real constructor body does not
        /// run, so fields it would set stay at their defaults unless the delegate sets them.
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Helpers.ITypesInfoHelper, global::DevExpress.ExpressApp.DC.ITypesInfo> ConstructorITypesInfo {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 20)]
            set {                 
                     // ".ctor" is the reflection name of an instance constructor. The void return
                     // and the single ITypesInfo parameter select this constructor overload.
                     global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.ITypesInfoHelper), null, ".ctor", typeof(void), typeof(global::DevExpress.ExpressApp.DC.ITypesInfo));
            }
        }         
        
        /// <summary>
        /// Per-instance replacement of the CustomLogicsForDC getter. Reads on other objects still
        /// run the real accessor.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.DC.CustomLogics> CustomLogicsForDCGet {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_CustomLogicsForDC", 20)]
            set {                 
                  global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Helpers.ITypesInfoHelper, global::DevExpress.ExpressApp.DC.CustomLogics>(value), typeof(global::Fentania.Helpers.ITypesInfoHelper), Instance, "get_CustomLogicsForDC", typeof(global::DevExpress.ExpressApp.DC.CustomLogics));
            }
        }         

        /// <summary>
        /// Per-instance detour for subscribing to CustomizeDefaultDcBaseObjectType.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.EventHandler<global::Fentania.Helpers.CustomizeDefaultDcBaseObjectTypeEventArgs>> CustomizeDefaultDcBaseObjectTypeAddEventHandlerOfCustomizeDefaultDcBaseObjectTypeEventArgs {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("add_CustomizeDefaultDcBaseObjectType", 20)]
            set {                 
                  global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Helpers.ITypesInfoHelper, global::System.EventHandler<global::Fentania.Helpers.CustomizeDefaultDcBaseObjectTypeEventArgs>>(value), typeof(global::Fentania.Helpers.ITypesInfoHelper), Instance, "add_CustomizeDefaultDcBaseObjectType", typeof(void), typeof(global::System.EventHandler<global::Fentania.Helpers.CustomizeDefaultDcBaseObjectTypeEventArgs>));
            }
        }         
        
        /// <summary>
        /// Per-instance detour for unsubscribing from CustomizeDefaultDcBaseObjectType.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.EventHandler<global::Fentania.Helpers.CustomizeDefaultDcBaseObjectTypeEventArgs>> CustomizeDefaultDcBaseObjectTypeRemoveEventHandlerOfCustomizeDefaultDcBaseObjectTypeEventArgs {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("remove_CustomizeDefaultDcBaseObjectType", 20)]
            set {                 
                  global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Helpers.ITypesInfoHelper, global::System.EventHandler<global::Fentania.Helpers.CustomizeDefaultDcBaseObjectTypeEventArgs>>(value), typeof(global::Fentania.Helpers.ITypesInfoHelper), Instance, "remove_CustomizeDefaultDcBaseObjectType", typeof(void), typeof(global::System.EventHandler<global::Fentania.Helpers.CustomizeDefaultDcBaseObjectTypeEventArgs>));
            }
        }         
        
        /// <summary>
        /// Per-instance replacement of the DCEntityStore getter.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.DC.IDCEntityStore> DCEntityStoreGet {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_DCEntityStore", 20)]
            set {                 
                  global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Helpers.ITypesInfoHelper, global::DevExpress.ExpressApp.DC.IDCEntityStore>(value), typeof(global::Fentania.Helpers.ITypesInfoHelper), Instance, "get_DCEntityStore", typeof(global::DevExpress.ExpressApp.DC.IDCEntityStore));
            }
        }
         
        /// <summary>
        /// A plain Action with no parameters, because Dispose takes none and the receiver is
        /// dropped for per-instance shims.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action Dispose {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Dispose", 20)]
            set {                 
                  // Uncurrify with only the receiver type lifts Action to
                  // Action<ITypesInfoHelper>.
                  global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Helpers.ITypesInfoHelper>(value), typeof(global::Fentania.Helpers.ITypesInfoHelper), Instance, "Dispose", typeof(void));
            }
        }         
        
        /// <summary>
        /// Per-instance GetAutoLogics detour. The Func maps the Type argument to the sequence
        /// returned for this object only.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type, global::System.Collections.Generic.IEnumerable<global::System.Type>> GetAutoLogicsType {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetAutoLogics", 20)]
            set {                 
                  global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Helpers.ITypesInfoHelper, global::System.Type, global::System.Collections.Generic.IEnumerable<global::System.Type>>(value), typeof(global::Fentania.Helpers.ITypesInfoHelper), Instance, "GetAutoLogics", typeof(global::System.Collections.Generic.IEnumerable<global::System.Type>), typeof(global::System.Type));
            }
        }         
        
        /// <summary>
        /// This method is static and non-public: 40 is Static (8) plus NonPublic (32). There is no
        /// receiver, so the Func maps an ITypesInfo directly to the ITypesInfoHelper that GetHelper
        /// returns, for example a helper the test prepared in advance.
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.DC.ITypesInfo, global::Fentania.Helpers.ITypesInfoHelper> GetHelperITypesInfo {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetHelper", 40)]
            set {                 
                  // SetShimNonPublicStatic takes no instance argument at all, unlike the instance
                  // registrations, so this detour applies to every call.
                  global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicStatic(value, typeof(global::Fentania.Helpers.ITypesInfoHelper), "GetHelper", typeof(global::Fentania.Helpers.ITypesInfoHelper), typeof(global::DevExpress.ExpressApp.DC.ITypesInfo));
            }
        }         
        
        /// <summary>
        /// Per-instance detour of the non-public OnAfterRegisterEntity. The five parameters keep
        /// their declaration order once the receiver is dropped.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.DC.ITypesInfo, global::System.Type, global::System.String, global::System.Type, global::System.String> OnAfterRegisterEntityITypesInfoTypeStringTypeString {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("OnAfterRegisterEntity", 36)]
            set {                 
                  global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Helpers.ITypesInfoHelper, global::DevExpress.ExpressApp.DC.ITypesInfo, global::System.Type, global::System.String, global::System.Type, global::System.String>(value), typeof(global::Fentania.Helpers.ITypesInfoHelper), Instance, "OnAfterRegisterEntity", typeof(void), typeof(global::DevExpress.ExpressApp.DC.ITypesInfo), typeof(global::System.Type), typeof(global::System.String), typeof(global::System.Type), typeof(global::System.String));
            }
        }         

        /// <summary>
        /// Per-instance detour of the non-public OnCustomizeDefaultDcBaseObjectType, registered
        /// with SetShimNonPublicInstance to match flag 36.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Helpers.CustomizeDefaultDcBaseObjectTypeEventArgs> OnCustomizeDefaultDcBaseObjectTypeCustomizeDefaultDcBaseObjectTypeEventArgs {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("OnCustomizeDefaultDcBaseObjectType", 36)]
            set {                 
                  global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Helpers.ITypesInfoHelper, global::Fentania.Helpers.CustomizeDefaultDcBaseObjectTypeEventArgs>(value), typeof(global::Fentania.Helpers.ITypesInfoHelper), Instance, "OnCustomizeDefaultDcBaseObjectType", typeof(void), typeof(global::Fentania.Helpers.CustomizeDefaultDcBaseObjectTypeEventArgs));
            }
        }         
        
        /// <summary>
        /// Per-instance detour of the non-public OnRegisteringEntity.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Helpers.RegisteringEntityEventArgs> OnRegisteringEntityRegisteringEntityEventArgs {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("OnRegisteringEntity", 36)]
            set {                 
                  global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Helpers.ITypesInfoHelper, global::Fentania.Helpers.RegisteringEntityEventArgs>(value), typeof(global::Fentania.Helpers.ITypesInfoHelper), Instance, "OnRegisteringEntity", typeof(void), typeof(global::Fentania.Helpers.RegisteringEntityEventArgs));
            }
        }         
        
        /// <summary>
        /// Per-instance form of the single-type-parameter RegisterEntity shim. T selects the
        /// instantiation, and only calls on the wrapped object are redirected.
        /// </summary>
        [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("RegisterEntity", 20)]
        public void RegisterEntityOf1StringTypeString<T>(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.String, global::System.Type, global::System.String> shim) where T : class {
            // Only the instantiation built from these type arguments is affected. With T = Foo,
            // calls to RegisterEntity<Bar> on the same object still run normally.
            global::System.Type[] typeArguments = new global::System.Type[] {
                    typeof(T)};
            // Uncurrify adds the ignored receiver parameter before the delegate is handed to
            // SetGenericShimPublicInstance together with Instance.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetGenericShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Helpers.ITypesInfoHelper, global::System.String, global::System.Type, global::System.String>(shim), typeof(global::Fentania.Helpers.ITypesInfoHelper), Instance, "RegisterEntity", typeArguments, typeof(void), typeof(global::System.String), typeof(global::System.Type), typeof(global::System.String));
        }         
        
        /// <summary>
        /// Per-instance form of the two-type-parameter RegisterEntity shim.
        /// </summary>
        [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("RegisterEntity", 20)]
        public void RegisterEntityOf2StringString<T, TBaseType>(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.String, global::System.String> shim) where T : class where TBaseType : class {
            // Element 0 binds to T and element 1 to TBaseType. Swapping them targets a different
            // instantiation.
            global::System.Type[] typeArguments = new global::System.Type[] {
                    typeof(T), typeof(TBaseType)};
            // The two string parameter types, together with the generic arity, separate this
            // overload from the other RegisterEntity shims.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetGenericShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Helpers.ITypesInfoHelper, global::System.String, global::System.String>(shim), typeof(global::Fentania.Helpers.ITypesInfoHelper), Instance, "RegisterEntity", typeArguments, typeof(void), typeof(global::System.String), typeof(global::System.String));
        }
        
        /// <summary>
        /// Per-instance detour of the non-public RegisterEntity overload that takes a Type, a
        /// RegisterEntityAttribute and an IEntityNamespaceProvider.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Type, global::Fentania.DC.RegisterEntityAttribute, global::Fentania.BC.IEntityNamespaceProvider> RegisterEntityTypeRegisterEntityAttributeIEntityNamespaceProvider {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("RegisterEntity", 36)]
            set {                 
                  global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Helpers.ITypesInfoHelper, global::System.Type, global::Fentania.DC.RegisterEntityAttribute, global::Fentania.BC.IEntityNamespaceProvider>(value), typeof(global::Fentania.Helpers.ITypesInfoHelper), Instance, "RegisterEntity", typeof(void), typeof(global::System.Type), typeof(global::Fentania.DC.RegisterEntityAttribute), typeof(global::Fentania.BC.IEntityNamespaceProvider));
            }
        }         
        
        /// <summary>
        /// Per-instance detour of the public RegisterEntity overload with the parameters Type,
        /// string, Type, string.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Type, global::System.String, global::System.Type, global::System.String> RegisterEntityTypeStringTypeString {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("RegisterEntity", 20)]
            set {                 
                  global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Helpers.ITypesInfoHelper, global::System.Type, global::System.String, global::System.Type, global::System.String>(value), typeof(global::Fentania.Helpers.ITypesInfoHelper), Instance, "RegisterEntity", typeof(void), typeof(global::System.Type), typeof(global::System.String), typeof(global::System.Type), typeof(global::System.String));
            }
        }         
        
        /// <summary>
        /// Per-instance detour for subscribing to RegisteringEntity.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.EventHandler<global::Fentania.Helpers.RegisteringEntityEventArgs>> RegisteringEntityAddEventHandlerOfRegisteringEntityEventArgs {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("add_RegisteringEntity", 20)]
            set {                 
                  global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Helpers.ITypesInfoHelper, global::System.EventHandler<global::Fentania.Helpers.RegisteringEntityEventArgs>>(value), typeof(global::Fentania.Helpers.ITypesInfoHelper), Instance, "add_RegisteringEntity", typeof(void), typeof(global::System.EventHandler<global::Fentania.Helpers.RegisteringEntityEventArgs>));
            }
        }         
        
        /// <summary>
        /// Per-instance detour for unsubscribing from RegisteringEntity.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.EventHandler<global::Fentania.Helpers.RegisteringEntityEventArgs>> RegisteringEntityRemoveEventHandlerOfRegisteringEntityEventArgs {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("remove_RegisteringEntity", 20)]
            set {                 
                  global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Helpers.ITypesInfoHelper, global::System.EventHandler<global::Fentania.Helpers.RegisteringEntityEventArgs>>(value), typeof(global::Fentania.Helpers.ITypesInfoHelper), Instance, "remove_RegisteringEntity", typeof(void), typeof(global::System.EventHandler<global::Fentania.Helpers.RegisteringEntityEventArgs>));
            }
        }

        /// <summary>
        /// Replacing ".cctor" stops the type's static initializer body from running, so static
        /// state it would set stays at its defaults. A static constructor runs at most once, so
        /// this detour must be set before anything first touches the type.
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action StaticConstructor {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".cctor", 40)]
            set {
                // The static constructor takes no parameters and returns void, so only the type
                // and the name are needed to find it.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicStatic(value, typeof(global::Fentania.Helpers.ITypesInfoHelper), ".cctor", typeof(void));
            }
        }
        
        /// <summary>
        /// Per-instance replacement of the public TypesInfoHelper getter.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Helpers.TypesInfoHelper> TypesInfoHelperGet {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_TypesInfoHelper", 20)]
            set {                 
                  global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Helpers.ITypesInfoHelper, global::Fentania.Helpers.TypesInfoHelper>(value), typeof(global::Fentania.Helpers.ITypesInfoHelper), Instance, "get_TypesInfoHelper", typeof(global::Fentania.Helpers.TypesInfoHelper));
            }
        }         
        
        /// <summary>
        /// Per-instance replacement of the non-public TypesInfoHelper setter, registered with flag
        /// 36 like its AllInstances counterpart.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Helpers.TypesInfoHelper> TypesInfoHelperSetTypesInfoHelper {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_TypesInfoHelper", 36)]
            set {                 
                  global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Helpers.ITypesInfoHelper, global::Fentania.Helpers.TypesInfoHelper>(value), typeof(global::Fentania.Helpers.ITypesInfoHelper), Instance, "set_TypesInfoHelper", typeof(void), typeof(global::Fentania.Helpers.TypesInfoHelper));
            }
        }
        
        /// <summary>
        /// Sets the fallback for ITypesInfoHelper members that have no detour assigned.
        /// AttachToType applies it to the whole type, not to one instance. The property is
        /// write-only.
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior {
            set {
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::Fentania.Helpers.ITypesInfoHelper), @value);
            }
        }
        
        /// <summary>
        /// CurrentProxy forwards to whichever behavior is current in the Fakes runtime, so members
        /// without a detour follow that shared setting instead of a fixed one.
        /// </summary>
        public static void BehaveAsCurrent() {
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>
        /// Sets the execution behavior to throw a <see cref="System.NotImplementedException" /> when this implementation gets called
        /// </summary>
        public static void BehaveAsNotImplemented() {
            // This helps a test find calls it did not plan for, because members without a detour
            // stop silently doing real work.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        
        /// <summary>
        /// Specifies an instance to be bound to the current shim.
        /// </summary>
        /// <param name="target">
        /// The instance that will be bound to the current shim.
        /// </param>
        public ShimITypesInfoHelper Bind(global::DevExpress.ExpressApp.IDisposableExt target) {
            // A null target is rejected before the runtime is touched, so a failed call records no
            // binding.
            if ((target == null)) {
                throw new global::System.ArgumentNullException("target");
            }
             // Routes the members of IDisposableExt on the wrapped object to target's
             // implementation, so calls made through that interface reach target.
             global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.Helpers.ITypesInfoHelper, ShimITypesInfoHelper, global::DevExpress.ExpressApp.IDisposableExt>(this, target);
            // Returning the shim allows chaining, for example shim.Bind(a).Bind(b).
            return this;
        }
        
        /// <summary>
        /// Specifies an instance to be bound to the current shim.
        /// </summary>
        /// <param name="target">
        /// The instance that will be bound to the current shim.
        /// </param>
        public ShimITypesInfoHelper Bind(global::Fentania.Utils.IDisposableExt2 target) {
            // Same check as above: null fails before any binding is made.
            if ((target == null)) {
                throw new global::System.ArgumentNullException("target");
            }
             // Binds only the members of IDisposableExt2 to target. Members of the other
             // interfaces keep their current handling.
             global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.Helpers.ITypesInfoHelper, ShimITypesInfoHelper, global::Fentania.Utils.IDisposableExt2>(this, target);
            // Returns this shim so further Bind calls or detour assignments can follow.
            return this;
        }
        
        /// <summary>
        /// Specifies an instance to be bound to the current shim.
        /// </summary>
        /// <param name="target">
        /// The instance that will be bound to the current shim.
        /// </param>
        public ShimITypesInfoHelper Bind(global::System.IDisposable target) {
            // Null is rejected here too, before the runtime call.
            if ((target == null)) {
                throw new global::System.ArgumentNullException("target");
            }
             // Binds only the members of System.IDisposable on the wrapped object to target, which
             // covers Dispose as called through that interface.
             global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.Helpers.ITypesInfoHelper, ShimITypesInfoHelper, global::System.IDisposable>(this, target);
            // Returns this shim for chaining, like the other two overloads.
            return this;
        }

        /// <summary>
        /// Targets a non-public static method found by the exact string
        /// "&lt;CalculateBaseType&gt;b__3", with one ITypeInfo parameter and a bool result. The
        /// lookup works only while that name and signature match.
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.DC.ITypeInfo, bool> _CalculateBaseTypeb__3ITypeInfo {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("<CalculateBaseType>b__3", 40)]
            set {                 
                  // Registered statically with no instance. The Func decides the bool result for
                  // each ITypeInfo passed to that method.
                  global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicStatic(value, typeof(global::Fentania.Helpers.ITypesInfoHelper), "<CalculateBaseType>b__3", typeof(bool), typeof(global::DevExpress.ExpressApp.DC.ITypeInfo));
            }
        }         
        
        /// <summary>
        /// Targets the non-public static method "&lt;.cctor&gt;b__0", which has no parameters and
        /// returns void, so the Action receives nothing.
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action _cctorb__0 {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("<.cctor>b__0", 40)]
            set {                 
                  // Found by name and void return alone. This detour is separate from the
                  // StaticConstructor detour above.
                  global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicStatic(value, typeof(global::Fentania.Helpers.ITypesInfoHelper), "<.cctor>b__0", typeof(void));
            }
        }
    }
}
