/*
 * Lets tests replace the behavior of FentaniaServerPermissionRequestProcessor by registering
 * delegates with the Fakes shim runtime in place of its constructor, its event accessors, its
 * protected members and a static property getter. Each setter hands its delegate to ShimRuntime
 * together with the member's metadata name, return type and parameter types, and the runtime uses
 * these to find the member to detour. Setters on the outer class wrap the delegate with Uncurrify
 * and pass base.Instance, so the detour covers only the object this shim wraps. The nested
 * AllInstances setters pass null and take the target object as the delegate's first argument, so
 * they cover every object of the type. Behavior and the two Behave methods set what happens for
 * members left without a delegate, and the Bind overloads route an interface's members on the
 * wrapped object to another implementation.
 */
namespace Fentania.Security.Fakes
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using DevExpress.ExpressApp.DC;
    using DevExpress.ExpressApp.Security;
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    
    
    /// <summary>Shim für Fentania.Security.FentaniaServerPermissionRequestProcessor.</summary>
    [DebuggerDisplay("Shim von FentaniaServerPermissionRequestProcessor")]
    [DebuggerNonUserCode]
    [ShimClass(typeof(global::Fentania.Security.FentaniaServerPermissionRequestProcessor))]
    public class ShimFentaniaServerPermissionRequestProcessor : ShimBase<global::Fentania.Security.FentaniaServerPermissionRequestProcessor>
    {
        
        /// <summary>Initialisiert eine neue Instanz von ShimFentaniaServerPermissionRequestProcessor.</summary>
        public ShimFentaniaServerPermissionRequestProcessor()
        {
        }
        
        /// <summary>Initialisiert eine neue Instanz von ShimFentaniaServerPermissionRequestProcessor.</summary>
        public ShimFentaniaServerPermissionRequestProcessor(global::Fentania.Security.FentaniaServerPermissionRequestProcessor instance)
            : base(instance)
        {
        }
        
        /// <summary>Konfiguriert das Shim für die Verwendung von Code-Methoden.</summary>
        public static void BehaveAsCurrent()
        {
            // Goes through the Behavior setter, so the choice is attached to the type as a whole
            // and affects every member of every instance that has no delegate registered.
            Behavior = ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>Konfiguriert das Shim für die Verwendung stecklosen Verhaltens.</summary>
        public static void BehaveAsNotImplemented()
        {
            // With NotImplemented, a call to a member of the type that has no delegate registered
            // throws instead of running the member's own code, so a test fails at the first
            // unexpected call rather than running real permission logic.
            Behavior = ShimBehaviors.NotImplemented;
        }
        
        /// <summary>Setzt oder erhält Verhalten für ShimFentaniaServerPermissionRequestProcessor.</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior {
            // Write-only despite its summary: there is no getter, so a test cannot read back which
            // behavior is in force and must track it itself if it needs to restore it.
            set {
                // Attaches the behavior to the type, not to this shim object, so it applies to all
                // instances, including objects wrapped by other shim objects of this class.
                ShimBehaviors.AttachToType(typeof(global::Fentania.Security.FentaniaServerPermissionRequestProcessor), value);
            }
        }
        
        /// <summary>Bindet <see cref="T:Fentania.Security.Fakes.ShimFentaniaServerPermissionRequestProcessor" /> zu Instanz von <see cref="T:DevExpress.ExpressApp.Security.IPermissionRequestProcessor" />.</summary>
        public ShimFentaniaServerPermissionRequestProcessor Bind(global::DevExpress.ExpressApp.Security.IPermissionRequestProcessor target)
        {
            // The cast to object keeps this a plain reference comparison with null, and the check
            // runs before anything is registered, so a null argument leaves the runtime's bindings
            // as they were.
            if (((object)(target) == null))
            {
                // The parameter name is given as a literal string, so renaming the parameter also
                // needs this text changed to keep the exception accurate.
                throw new global::System.ArgumentNullException("target");
            }
            // The three type arguments name the shimmed type, this shim type and the interface;
            // the runtime then forwards calls to that interface's members on the wrapped instance
            // to target.
            ShimRuntime.Bind<FentaniaServerPermissionRequestProcessor, ShimFentaniaServerPermissionRequestProcessor, global::DevExpress.ExpressApp.Security.IPermissionRequestProcessor>(this, target);
            // Returning the shim itself lets a test chain both Bind overloads and further setters
            // in one expression.
            return this;
        }
        
        /// <summary>Bindet <see cref="T:Fentania.Security.Fakes.ShimFentaniaServerPermissionRequestProcessor" /> zu Instanz von <see cref="T:DevExpress.ExpressApp.Security.ISecurityCriteriaProvider2" />.</summary>
        public ShimFentaniaServerPermissionRequestProcessor Bind(global::DevExpress.ExpressApp.Security.ISecurityCriteriaProvider2 target)
        {
            // Same reference check as the other overload, done first so a null target registers
            // nothing.
            if (((object)(target) == null))
            {
                // Thrown before the runtime is touched, so no partial binding for
                // ISecurityCriteriaProvider2 is left behind.
                throw new global::System.ArgumentNullException("target");
            }
            // Differs from the other overload only in the third type argument, so the forwarding
            // covers the members of ISecurityCriteriaProvider2 instead of
            // IPermissionRequestProcessor.
            ShimRuntime.Bind<FentaniaServerPermissionRequestProcessor, ShimFentaniaServerPermissionRequestProcessor, global::DevExpress.ExpressApp.Security.ISecurityCriteriaProvider2>(this, target);
            // Returns the same shim so calls can be chained.
            return this;
        }
        
        /// <summary>Überschreibt {public Fentania.Security.FentaniaServerPermissionRequestProcessor(DevExpress.ExpressApp.Security.IPermissionDictionary requestedPermissions)} beim Aufruf.</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Security.FentaniaServerPermissionRequestProcessor, global::DevExpress.ExpressApp.Security.IPermissionDictionary> ConstructorIPermissionDictionary {
            // The metadata name .ctor ties this setter to a constructor; which constructor is
            // chosen by the parameter type array in the setter body.
            [ShimMethod(".ctor", 20)]
            set {
                // The instance argument is null, so the detour applies to every construction of
                // the type, not to one object; the delegate receives the object under construction
                // and the IPermissionDictionary argument and runs in place of the constructor, and
                // the single entry in the type array must match the constructor's only parameter
                // for it to be found.
                ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Security.FentaniaServerPermissionRequestProcessor), null, ".ctor", typeof(void), new global::System.Type[] { typeof(global::DevExpress.ExpressApp.Security.IPermissionDictionary) });
            }
        }
        
        /// <summary>Überschreibt {public void add_CustomGetSelectMemberCriteria(System.EventHandler`1[Fentania.Security.CustomGetSelectMemberCriteriaEventArgs])} beim Aufruf.</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.EventHandler<global::Fentania.Security.CustomGetSelectMemberCriteriaEventArgs>> CustomGetSelectMemberCriteriaAddEventHandlerOfCustomGetSelectMemberCriteriaEventArgs {
            // The metadata name add_CustomGetSelectMemberCriteria is the event's add accessor, so
            // this detours subscriptions, not raising of the event.
            [ShimMethod("add_CustomGetSelectMemberCriteria", 20)]
            set {
                // Uncurrify adapts a delegate that takes only the handler to the shape the runtime
                // calls, with the target object first; because base.Instance is passed, a += on
                // the wrapped object hands the handler to this delegate instead of subscribing it,
                // while other objects subscribe normally.
                ShimRuntime.SetShimPublicInstance(FakesExtensions.Uncurrify<FentaniaServerPermissionRequestProcessor, global::System.EventHandler<global::Fentania.Security.CustomGetSelectMemberCriteriaEventArgs>>(value), typeof(global::Fentania.Security.FentaniaServerPermissionRequestProcessor), base.Instance, "add_CustomGetSelectMemberCriteria", typeof(void), new global::System.Type[] { typeof(global::System.EventHandler<global::Fentania.Security.CustomGetSelectMemberCriteriaEventArgs>) });
            }
        }
        
        /// <summary>Überschreibt {public void remove_CustomGetSelectMemberCriteria(System.EventHandler`1[Fentania.Security.CustomGetSelectMemberCriteriaEventArgs])} beim Aufruf.</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.EventHandler<global::Fentania.Security.CustomGetSelectMemberCriteriaEventArgs>> CustomGetSelectMemberCriteriaRemoveEventHandlerOfCustomGetSelectMemberCriteriaEventArgs {
            // Targets the remove accessor of the same event, so it pairs with the add detour
            // above.
            [ShimMethod("remove_CustomGetSelectMemberCriteria", 20)]
            set {
                // An -= on the wrapped object passes the handler to this delegate instead of
                // unsubscribing it; if only the add accessor is detoured, removal still runs the
                // real accessor against whatever the real add stored.
                ShimRuntime.SetShimPublicInstance(FakesExtensions.Uncurrify<FentaniaServerPermissionRequestProcessor, global::System.EventHandler<global::Fentania.Security.CustomGetSelectMemberCriteriaEventArgs>>(value), typeof(global::Fentania.Security.FentaniaServerPermissionRequestProcessor), base.Instance, "remove_CustomGetSelectMemberCriteria", typeof(void), new global::System.Type[] { typeof(global::System.EventHandler<global::Fentania.Security.CustomGetSelectMemberCriteriaEventArgs>) });
            }
        }
        
        /// <summary>Überschreibt {public void add_CustomGetSelectObjectCriteria(System.EventHandler`1[Fentania.Security.CustomGetSelectObjectCriteriaEventArgs])} beim Aufruf.</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.EventHandler<global::Fentania.Security.CustomGetSelectObjectCriteriaEventArgs>> CustomGetSelectObjectCriteriaAddEventHandlerOfCustomGetSelectObjectCriteriaEventArgs {
            // Detours the add accessor of CustomGetSelectObjectCriteria, the object-level
            // counterpart of the member criteria event.
            [ShimMethod("add_CustomGetSelectObjectCriteria", 20)]
            set {
                // Scoped to base.Instance like the other instance setters; the single parameter
                // type must be EventHandler of CustomGetSelectObjectCriteriaEventArgs, matching
                // the event's declared handler type.
                ShimRuntime.SetShimPublicInstance(FakesExtensions.Uncurrify<FentaniaServerPermissionRequestProcessor, global::System.EventHandler<global::Fentania.Security.CustomGetSelectObjectCriteriaEventArgs>>(value), typeof(global::Fentania.Security.FentaniaServerPermissionRequestProcessor), base.Instance, "add_CustomGetSelectObjectCriteria", typeof(void), new global::System.Type[] { typeof(global::System.EventHandler<global::Fentania.Security.CustomGetSelectObjectCriteriaEventArgs>) });
            }
        }
        
        /// <summary>Überschreibt {public void remove_CustomGetSelectObjectCriteria(System.EventHandler`1[Fentania.Security.CustomGetSelectObjectCriteriaEventArgs])} beim Aufruf.</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.EventHandler<global::Fentania.Security.CustomGetSelectObjectCriteriaEventArgs>> CustomGetSelectObjectCriteriaRemoveEventHandlerOfCustomGetSelectObjectCriteriaEventArgs {
            // Detours the remove accessor of CustomGetSelectObjectCriteria.
            [ShimMethod("remove_CustomGetSelectObjectCriteria", 20)]
            set {
                // The delegate receives the handler being removed for the wrapped object only; the
                // return type is void because event accessors return nothing.
                ShimRuntime.SetShimPublicInstance(FakesExtensions.Uncurrify<FentaniaServerPermissionRequestProcessor, global::System.EventHandler<global::Fentania.Security.CustomGetSelectObjectCriteriaEventArgs>>(value), typeof(global::Fentania.Security.FentaniaServerPermissionRequestProcessor), base.Instance, "remove_CustomGetSelectObjectCriteria", typeof(void), new global::System.Type[] { typeof(global::System.EventHandler<global::Fentania.Security.CustomGetSelectObjectCriteriaEventArgs>) });
            }
        }
        
        /// <summary>Überschreibt {public void add_CustomIsGranted(System.EventHandler`1[Fentania.Security.CustomIsGrantedEventArgs])} beim Aufruf.</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.EventHandler<global::Fentania.Security.CustomIsGrantedEventArgs>> CustomIsGrantedAddEventHandlerOfCustomIsGrantedEventArgs {
            // Detours the add accessor of CustomIsGranted.
            [ShimMethod("add_CustomIsGranted", 20)]
            set {
                // Lets a test capture the handler subscribed to CustomIsGranted on the wrapped
                // object, for example to invoke it directly with chosen event arguments.
                ShimRuntime.SetShimPublicInstance(FakesExtensions.Uncurrify<FentaniaServerPermissionRequestProcessor, global::System.EventHandler<global::Fentania.Security.CustomIsGrantedEventArgs>>(value), typeof(global::Fentania.Security.FentaniaServerPermissionRequestProcessor), base.Instance, "add_CustomIsGranted", typeof(void), new global::System.Type[] { typeof(global::System.EventHandler<global::Fentania.Security.CustomIsGrantedEventArgs>) });
            }
        }
        
        /// <summary>Überschreibt {public void remove_CustomIsGranted(System.EventHandler`1[Fentania.Security.CustomIsGrantedEventArgs])} beim Aufruf.</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.EventHandler<global::Fentania.Security.CustomIsGrantedEventArgs>> CustomIsGrantedRemoveEventHandlerOfCustomIsGrantedEventArgs {
            // Detours the remove accessor of CustomIsGranted.
            [ShimMethod("remove_CustomIsGranted", 20)]
            set {
                // Handlers removed from the wrapped object reach this delegate in place of the
                // real unsubscription.
                ShimRuntime.SetShimPublicInstance(FakesExtensions.Uncurrify<FentaniaServerPermissionRequestProcessor, global::System.EventHandler<global::Fentania.Security.CustomIsGrantedEventArgs>>(value), typeof(global::Fentania.Security.FentaniaServerPermissionRequestProcessor), base.Instance, "remove_CustomIsGranted", typeof(void), new global::System.Type[] { typeof(global::System.EventHandler<global::Fentania.Security.CustomIsGrantedEventArgs>) });
            }
        }
        
        /// <summary>Überschreibt {protected System.Collections.Generic.IList`1[System.String] GetSelectMemberCriteriaCore(System.Type objectType, DevExpress.ExpressApp.Security.IPermissionDictionary requestPermissions, System.String targetMemberName, System.Boolean useExtraCriteria)} beim Aufruf.</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type, global::DevExpress.ExpressApp.Security.IPermissionDictionary, string, bool, global::System.Collections.Generic.IList<string>> GetSelectMemberCriteriaCoreTypeIPermissionDictionaryStringBoolean {
            // Protected members are looked up through the non-public path in the setter body, so
            // the visibility of the real method decides which ShimRuntime call is needed.
            [ShimMethod("GetSelectMemberCriteriaCore", 36)]
            set {
                // The four parameter types must stay in the real order Type,
                // IPermissionDictionary, string, bool, or the runtime finds no member to detour;
                // the list the delegate returns becomes the method's result for the wrapped
                // object, so a test can dictate the criteria strings without running the real
                // computation.
                ShimRuntime.SetShimNonPublicInstance(FakesExtensions.Uncurrify<FentaniaServerPermissionRequestProcessor, global::System.Type, global::DevExpress.ExpressApp.Security.IPermissionDictionary, string, bool, global::System.Collections.Generic.IList<string>>(value), typeof(global::Fentania.Security.FentaniaServerPermissionRequestProcessor), base.Instance, "GetSelectMemberCriteriaCore", typeof(global::System.Collections.Generic.IList<string>), new global::System.Type[] { typeof(global::System.Type), typeof(global::DevExpress.ExpressApp.Security.IPermissionDictionary), typeof(string), typeof(bool) });
            }
        }
        
        /// <summary>Überschreibt {protected System.Collections.Generic.IList`1[System.String] GetSelectObjectCriteriaCore(System.Type objectType, DevExpress.ExpressApp.Security.IPermissionDictionary requestPermissions)} beim Aufruf.</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type, global::DevExpress.ExpressApp.Security.IPermissionDictionary, global::System.Collections.Generic.IList<string>> GetSelectObjectCriteriaCoreTypeIPermissionDictionary {
            // Detours GetSelectObjectCriteriaCore, the two-argument object-level variant of the
            // member criteria method.
            [ShimMethod("GetSelectObjectCriteriaCore", 36)]
            set {
                // The delegate gets the object type and the permission dictionary and its returned
                // list of strings replaces the real result for the wrapped object only.
                ShimRuntime.SetShimNonPublicInstance(FakesExtensions.Uncurrify<FentaniaServerPermissionRequestProcessor, global::System.Type, global::DevExpress.ExpressApp.Security.IPermissionDictionary, global::System.Collections.Generic.IList<string>>(value), typeof(global::Fentania.Security.FentaniaServerPermissionRequestProcessor), base.Instance, "GetSelectObjectCriteriaCore", typeof(global::System.Collections.Generic.IList<string>), new global::System.Type[] { typeof(global::System.Type), typeof(global::DevExpress.ExpressApp.Security.IPermissionDictionary) });
            }
        }
        
        /// <summary>Überschreibt {protected System.Boolean IsGrantedCore(DevExpress.ExpressApp.Security.ServerPermissionRequest request, DevExpress.ExpressApp.Security.IPermissionDictionary securityContext, System.Boolean declareUsage)} beim Aufruf.</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Security.ServerPermissionRequest, global::DevExpress.ExpressApp.Security.IPermissionDictionary, bool, bool> IsGrantedCoreServerPermissionRequestIPermissionDictionaryBoolean {
            // Detours IsGrantedCore, whose bool result decides a single permission request.
            [ShimMethod("IsGrantedCore", 36)]
            set {
                // The delegate receives the request, the dictionary passed as securityContext and
                // the declareUsage flag; its bool becomes the method's answer, so a test can force
                // a request to count as granted or denied for this object without touching other
                // instances.
                ShimRuntime.SetShimNonPublicInstance(FakesExtensions.Uncurrify<FentaniaServerPermissionRequestProcessor, global::DevExpress.ExpressApp.Security.ServerPermissionRequest, global::DevExpress.ExpressApp.Security.IPermissionDictionary, bool, bool>(value), typeof(global::Fentania.Security.FentaniaServerPermissionRequestProcessor), base.Instance, "IsGrantedCore", typeof(bool), new global::System.Type[] { typeof(global::DevExpress.ExpressApp.Security.ServerPermissionRequest), typeof(global::DevExpress.ExpressApp.Security.IPermissionDictionary), typeof(bool) });
            }
        }
        
        /// <summary>Überschreibt {protected System.Boolean IsSecuredType(System.Type type)} beim Aufruf.</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type, bool> IsSecuredTypeType {
            // Detours IsSecuredType, a one-parameter protected check on a Type.
            [ShimMethod("IsSecuredType", 36)]
            set {
                // Returning true or false from the delegate decides, for the wrapped object only,
                // whether the given type counts as secured, whatever the real method would
                // compute.
                ShimRuntime.SetShimNonPublicInstance(FakesExtensions.Uncurrify<FentaniaServerPermissionRequestProcessor, global::System.Type, bool>(value), typeof(global::Fentania.Security.FentaniaServerPermissionRequestProcessor), base.Instance, "IsSecuredType", typeof(bool), new global::System.Type[] { typeof(global::System.Type) });
            }
        }
        
        /// <summary>Überschreibt {protected void OnCustomIsGranted(Fentania.Security.CustomIsGrantedEventArgs args)} beim Aufruf.</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Security.CustomIsGrantedEventArgs> OnCustomIsGrantedCustomIsGrantedEventArgs {
            // Detours OnCustomIsGranted, a protected void method taking CustomIsGrantedEventArgs.
            [ShimMethod("OnCustomIsGranted", 36)]
            set {
                // Once set, the real body no longer runs for the wrapped object; whatever that
                // body does with the arguments, such as raising the event to subscribers, happens
                // only if the delegate does it.
                ShimRuntime.SetShimNonPublicInstance(FakesExtensions.Uncurrify<FentaniaServerPermissionRequestProcessor, global::Fentania.Security.CustomIsGrantedEventArgs>(value), typeof(global::Fentania.Security.FentaniaServerPermissionRequestProcessor), base.Instance, "OnCustomIsGranted", typeof(void), new global::System.Type[] { typeof(global::Fentania.Security.CustomIsGrantedEventArgs) });
            }
        }
        
        /// <summary>Überschreibt {protected void OnGetSelectMemberCriteria(Fentania.Security.CustomGetSelectMemberCriteriaEventArgs args)} beim Aufruf.</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Security.CustomGetSelectMemberCriteriaEventArgs> OnGetSelectMemberCriteriaCustomGetSelectMemberCriteriaEventArgs {
            // Detours OnGetSelectMemberCriteria; note the metadata name lacks the Custom prefix
            // that the event and its argument type carry.
            [ShimMethod("OnGetSelectMemberCriteria", 36)]
            set {
                // The delegate receives the CustomGetSelectMemberCriteriaEventArgs and replaces
                // the method body for the wrapped object; any change it makes to the arguments is
                // what the caller sees afterwards.
                ShimRuntime.SetShimNonPublicInstance(FakesExtensions.Uncurrify<FentaniaServerPermissionRequestProcessor, global::Fentania.Security.CustomGetSelectMemberCriteriaEventArgs>(value), typeof(global::Fentania.Security.FentaniaServerPermissionRequestProcessor), base.Instance, "OnGetSelectMemberCriteria", typeof(void), new global::System.Type[] { typeof(global::Fentania.Security.CustomGetSelectMemberCriteriaEventArgs) });
            }
        }
        
        /// <summary>Überschreibt {protected void OnGetSelectObjectCriteria(Fentania.Security.CustomGetSelectObjectCriteriaEventArgs args)} beim Aufruf.</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Security.CustomGetSelectObjectCriteriaEventArgs> OnGetSelectObjectCriteriaCustomGetSelectObjectCriteriaEventArgs {
            // Detours OnGetSelectObjectCriteria, again named without the Custom prefix.
            [ShimMethod("OnGetSelectObjectCriteria", 36)]
            set {
                // Works like the member criteria setter above, with
                // CustomGetSelectObjectCriteriaEventArgs as the single parameter type.
                ShimRuntime.SetShimNonPublicInstance(FakesExtensions.Uncurrify<FentaniaServerPermissionRequestProcessor, global::Fentania.Security.CustomGetSelectObjectCriteriaEventArgs>(value), typeof(global::Fentania.Security.FentaniaServerPermissionRequestProcessor), base.Instance, "OnGetSelectObjectCriteria", typeof(void), new global::System.Type[] { typeof(global::Fentania.Security.CustomGetSelectObjectCriteriaEventArgs) });
            }
        }
        
        /// <summary>Überschreibt {public static System.Collections.Generic.ISet`1[System.Type] SecurityExcludedTypes.get()} beim Aufruf.</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Collections.Generic.ISet<global::System.Type>> SecurityExcludedTypesGet {
            // The metadata name get_SecurityExcludedTypes is the getter of a static property; the
            // property has no setter detour here, so only reads are replaced.
            [ShimMethod("get_SecurityExcludedTypes", 24)]
            set {
                // SetShimPublicStatic takes no instance argument, and the empty Type array states
                // that the getter has no parameters; the set the delegate returns is what every
                // reader of SecurityExcludedTypes receives, which is why this setter is static and
                // has no AllInstances counterpart.
                ShimRuntime.SetShimPublicStatic(value, typeof(global::Fentania.Security.FentaniaServerPermissionRequestProcessor), "get_SecurityExcludedTypes", typeof(global::System.Collections.Generic.ISet<global::System.Type>), new global::System.Type[0]);
            }
        }
        
        /// <summary>Überschreibt {protected System.Boolean TryExtractMemberPath(System.Type objectType, System.String criteria, out System.Collections.Generic.IList`1[DevExpress.ExpressApp.DC.IMemberInfo] memberList)} beim Aufruf.</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.OutFunc<global::System.Type, string, global::System.Collections.Generic.IList<global::DevExpress.ExpressApp.DC.IMemberInfo>, bool> TryExtractMemberPathTypeStringIListOfIMemberInfoOut {
            // Detours TryExtractMemberPath, the only member here with an out parameter, which is
            // why its delegate type is OutFunc rather than Func.
            [ShimMethod("TryExtractMemberPath", 36)]
            set {
                // MakeByRefType turns the third parameter type into the by-reference type that an
                // out parameter has in metadata; without it the signature would not match. The
                // delegate must assign memberList, and its bool replaces the method's success
                // result for the wrapped object.
                ShimRuntime.SetShimNonPublicInstance(FakesExtensions.Uncurrify<FentaniaServerPermissionRequestProcessor, global::System.Type, string, global::System.Collections.Generic.IList<global::DevExpress.ExpressApp.DC.IMemberInfo>, bool>(value), typeof(global::Fentania.Security.FentaniaServerPermissionRequestProcessor), base.Instance, "TryExtractMemberPath", typeof(bool), new global::System.Type[] { typeof(global::System.Type), typeof(string), typeof(global::System.Collections.Generic.IList<global::DevExpress.ExpressApp.DC.IMemberInfo>).MakeByRefType() });
            }
        }
        
        /// <summary>Gibt Fakes-Shim-Typdefinitionen für <see cref="T:Fentania.Security.FentaniaServerPermissionRequestProcessor" /> frei.</summary>
        public static class AllInstances
        {
            
            /// <summary>Überschreibt {public void add_CustomGetSelectMemberCriteria(System.EventHandler`1[Fentania.Security.CustomGetSelectMemberCriteriaEventArgs])} beim Aufruf.</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Security.FentaniaServerPermissionRequestProcessor, global::System.EventHandler<global::Fentania.Security.CustomGetSelectMemberCriteriaEventArgs>> CustomGetSelectMemberCriteriaAddEventHandlerOfCustomGetSelectMemberCriteriaEventArgs {
                // Same add accessor as the outer CustomGetSelectMemberCriteria setter, but
                // registered type-wide.
                [ShimMethod("add_CustomGetSelectMemberCriteria", 20)]
                set {
                    // The delegate already takes the target object as its first parameter, so it
                    // is passed without Uncurrify, and the null instance makes it catch
                    // subscriptions on every object of the type.
                    ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Security.FentaniaServerPermissionRequestProcessor), null, "add_CustomGetSelectMemberCriteria", typeof(void), new global::System.Type[] { typeof(global::System.EventHandler<global::Fentania.Security.CustomGetSelectMemberCriteriaEventArgs>) });
                }
            }
            
            /// <summary>Überschreibt {public void remove_CustomGetSelectMemberCriteria(System.EventHandler`1[Fentania.Security.CustomGetSelectMemberCriteriaEventArgs])} beim Aufruf.</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Security.FentaniaServerPermissionRequestProcessor, global::System.EventHandler<global::Fentania.Security.CustomGetSelectMemberCriteriaEventArgs>> CustomGetSelectMemberCriteriaRemoveEventHandlerOfCustomGetSelectMemberCriteriaEventArgs {
                // Type-wide detour of the remove accessor of CustomGetSelectMemberCriteria.
                [ShimMethod("remove_CustomGetSelectMemberCriteria", 20)]
                set {
                    // The delegate receives each object and the handler being removed from it, for
                    // all instances.
                    ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Security.FentaniaServerPermissionRequestProcessor), null, "remove_CustomGetSelectMemberCriteria", typeof(void), new global::System.Type[] { typeof(global::System.EventHandler<global::Fentania.Security.CustomGetSelectMemberCriteriaEventArgs>) });
                }
            }
            
            /// <summary>Überschreibt {public void add_CustomGetSelectObjectCriteria(System.EventHandler`1[Fentania.Security.CustomGetSelectObjectCriteriaEventArgs])} beim Aufruf.</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Security.FentaniaServerPermissionRequestProcessor, global::System.EventHandler<global::Fentania.Security.CustomGetSelectObjectCriteriaEventArgs>> CustomGetSelectObjectCriteriaAddEventHandlerOfCustomGetSelectObjectCriteriaEventArgs {
                // Type-wide detour of the add accessor of CustomGetSelectObjectCriteria.
                [ShimMethod("add_CustomGetSelectObjectCriteria", 20)]
                set {
                    // Passing null rather than an instance is what separates this registration
                    // from the outer per-object setter of the same name.
                    ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Security.FentaniaServerPermissionRequestProcessor), null, "add_CustomGetSelectObjectCriteria", typeof(void), new global::System.Type[] { typeof(global::System.EventHandler<global::Fentania.Security.CustomGetSelectObjectCriteriaEventArgs>) });
                }
            }
            
            /// <summary>Überschreibt {public void remove_CustomGetSelectObjectCriteria(System.EventHandler`1[Fentania.Security.CustomGetSelectObjectCriteriaEventArgs])} beim Aufruf.</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Security.FentaniaServerPermissionRequestProcessor, global::System.EventHandler<global::Fentania.Security.CustomGetSelectObjectCriteriaEventArgs>> CustomGetSelectObjectCriteriaRemoveEventHandlerOfCustomGetSelectObjectCriteriaEventArgs {
                // Type-wide detour of the remove accessor of CustomGetSelectObjectCriteria.
                [ShimMethod("remove_CustomGetSelectObjectCriteria", 20)]
                set {
                    // Covers every object; the delegate can use its first argument to tell the
                    // instances apart.
                    ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Security.FentaniaServerPermissionRequestProcessor), null, "remove_CustomGetSelectObjectCriteria", typeof(void), new global::System.Type[] { typeof(global::System.EventHandler<global::Fentania.Security.CustomGetSelectObjectCriteriaEventArgs>) });
                }
            }
            
            /// <summary>Überschreibt {public void add_CustomIsGranted(System.EventHandler`1[Fentania.Security.CustomIsGrantedEventArgs])} beim Aufruf.</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Security.FentaniaServerPermissionRequestProcessor, global::System.EventHandler<global::Fentania.Security.CustomIsGrantedEventArgs>> CustomIsGrantedAddEventHandlerOfCustomIsGrantedEventArgs {
                // Type-wide detour of the add accessor of CustomIsGranted.
                [ShimMethod("add_CustomIsGranted", 20)]
                set {
                    // Every subscription to CustomIsGranted on any object of the type reaches this
                    // delegate with that object and the handler.
                    ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Security.FentaniaServerPermissionRequestProcessor), null, "add_CustomIsGranted", typeof(void), new global::System.Type[] { typeof(global::System.EventHandler<global::Fentania.Security.CustomIsGrantedEventArgs>) });
                }
            }
            
            /// <summary>Überschreibt {public void remove_CustomIsGranted(System.EventHandler`1[Fentania.Security.CustomIsGrantedEventArgs])} beim Aufruf.</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Security.FentaniaServerPermissionRequestProcessor, global::System.EventHandler<global::Fentania.Security.CustomIsGrantedEventArgs>> CustomIsGrantedRemoveEventHandlerOfCustomIsGrantedEventArgs {
                // Type-wide detour of the remove accessor of CustomIsGranted.
                [ShimMethod("remove_CustomIsGranted", 20)]
                set {
                    // Registered with a null instance, like every setter in this nested class.
                    ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Security.FentaniaServerPermissionRequestProcessor), null, "remove_CustomIsGranted", typeof(void), new global::System.Type[] { typeof(global::System.EventHandler<global::Fentania.Security.CustomIsGrantedEventArgs>) });
                }
            }
            
            /// <summary>Überschreibt {protected System.Collections.Generic.IList`1[System.String] GetSelectMemberCriteriaCore(System.Type objectType, DevExpress.ExpressApp.Security.IPermissionDictionary requestPermissions, System.String targetMemberName, System.Boolean useExtraCriteria)} beim Aufruf.</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Security.FentaniaServerPermissionRequestProcessor, global::System.Type, global::DevExpress.ExpressApp.Security.IPermissionDictionary, string, bool, global::System.Collections.Generic.IList<string>> GetSelectMemberCriteriaCoreTypeIPermissionDictionaryStringBoolean {
                // Type-wide detour of GetSelectMemberCriteriaCore.
                [ShimMethod("GetSelectMemberCriteriaCore", 36)]
                set {
                    // The delegate's first parameter is the object the call is made on, followed
                    // by the four real parameters; its returned list is the result for every
                    // instance.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.Security.FentaniaServerPermissionRequestProcessor), null, "GetSelectMemberCriteriaCore", typeof(global::System.Collections.Generic.IList<string>), new global::System.Type[] { typeof(global::System.Type), typeof(global::DevExpress.ExpressApp.Security.IPermissionDictionary), typeof(string), typeof(bool) });
                }
            }
            
            /// <summary>Überschreibt {protected System.Collections.Generic.IList`1[System.String] GetSelectObjectCriteriaCore(System.Type objectType, DevExpress.ExpressApp.Security.IPermissionDictionary requestPermissions)} beim Aufruf.</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Security.FentaniaServerPermissionRequestProcessor, global::System.Type, global::DevExpress.ExpressApp.Security.IPermissionDictionary, global::System.Collections.Generic.IList<string>> GetSelectObjectCriteriaCoreTypeIPermissionDictionary {
                // Type-wide detour of GetSelectObjectCriteriaCore.
                [ShimMethod("GetSelectObjectCriteriaCore", 36)]
                set {
                    // The parameter type array lists only the real parameters; the leading object
                    // parameter of the delegate is not part of the lookup.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.Security.FentaniaServerPermissionRequestProcessor), null, "GetSelectObjectCriteriaCore", typeof(global::System.Collections.Generic.IList<string>), new global::System.Type[] { typeof(global::System.Type), typeof(global::DevExpress.ExpressApp.Security.IPermissionDictionary) });
                }
            }
            
            /// <summary>Überschreibt {protected System.Boolean IsGrantedCore(DevExpress.ExpressApp.Security.ServerPermissionRequest request, DevExpress.ExpressApp.Security.IPermissionDictionary securityContext, System.Boolean declareUsage)} beim Aufruf.</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Security.FentaniaServerPermissionRequestProcessor, global::DevExpress.ExpressApp.Security.ServerPermissionRequest, global::DevExpress.ExpressApp.Security.IPermissionDictionary, bool, bool> IsGrantedCoreServerPermissionRequestIPermissionDictionaryBoolean {
                // Type-wide detour of IsGrantedCore.
                [ShimMethod("IsGrantedCore", 36)]
                set {
                    // Decides the permission answer for requests on all instances at once, with
                    // the target object available as the delegate's first argument.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.Security.FentaniaServerPermissionRequestProcessor), null, "IsGrantedCore", typeof(bool), new global::System.Type[] { typeof(global::DevExpress.ExpressApp.Security.ServerPermissionRequest), typeof(global::DevExpress.ExpressApp.Security.IPermissionDictionary), typeof(bool) });
                }
            }
            
            /// <summary>Überschreibt {protected System.Boolean IsSecuredType(System.Type type)} beim Aufruf.</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Security.FentaniaServerPermissionRequestProcessor, global::System.Type, bool> IsSecuredTypeType {
                // Type-wide detour of IsSecuredType.
                [ShimMethod("IsSecuredType", 36)]
                set {
                    // Every object of the type asks this delegate whether a given Type counts as
                    // secured.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.Security.FentaniaServerPermissionRequestProcessor), null, "IsSecuredType", typeof(bool), new global::System.Type[] { typeof(global::System.Type) });
                }
            }
            
            /// <summary>Überschreibt {protected void OnCustomIsGranted(Fentania.Security.CustomIsGrantedEventArgs args)} beim Aufruf.</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Security.FentaniaServerPermissionRequestProcessor, global::Fentania.Security.CustomIsGrantedEventArgs> OnCustomIsGrantedCustomIsGrantedEventArgs {
                // Type-wide detour of OnCustomIsGranted.
                [ShimMethod("OnCustomIsGranted", 36)]
                set {
                    // The real body stops running for all instances; the delegate gets the object
                    // and the CustomIsGrantedEventArgs.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.Security.FentaniaServerPermissionRequestProcessor), null, "OnCustomIsGranted", typeof(void), new global::System.Type[] { typeof(global::Fentania.Security.CustomIsGrantedEventArgs) });
                }
            }
            
            /// <summary>Überschreibt {protected void OnGetSelectMemberCriteria(Fentania.Security.CustomGetSelectMemberCriteriaEventArgs args)} beim Aufruf.</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Security.FentaniaServerPermissionRequestProcessor, global::Fentania.Security.CustomGetSelectMemberCriteriaEventArgs> OnGetSelectMemberCriteriaCustomGetSelectMemberCriteriaEventArgs {
                // Type-wide detour of OnGetSelectMemberCriteria.
                [ShimMethod("OnGetSelectMemberCriteria", 36)]
                set {
                    // Same lookup as the outer setter except for the null instance.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.Security.FentaniaServerPermissionRequestProcessor), null, "OnGetSelectMemberCriteria", typeof(void), new global::System.Type[] { typeof(global::Fentania.Security.CustomGetSelectMemberCriteriaEventArgs) });
                }
            }
            
            /// <summary>Überschreibt {protected void OnGetSelectObjectCriteria(Fentania.Security.CustomGetSelectObjectCriteriaEventArgs args)} beim Aufruf.</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Security.FentaniaServerPermissionRequestProcessor, global::Fentania.Security.CustomGetSelectObjectCriteriaEventArgs> OnGetSelectObjectCriteriaCustomGetSelectObjectCriteriaEventArgs {
                // Type-wide detour of OnGetSelectObjectCriteria.
                [ShimMethod("OnGetSelectObjectCriteria", 36)]
                set {
                    // Replaces the method body on every object of the type with the delegate,
                    // which receives the object and the event arguments.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.Security.FentaniaServerPermissionRequestProcessor), null, "OnGetSelectObjectCriteria", typeof(void), new global::System.Type[] { typeof(global::Fentania.Security.CustomGetSelectObjectCriteriaEventArgs) });
                }
            }
            
            /// <summary>Überschreibt {protected System.Boolean TryExtractMemberPath(System.Type objectType, System.String criteria, out System.Collections.Generic.IList`1[DevExpress.ExpressApp.DC.IMemberInfo] memberList)} beim Aufruf.</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.OutFunc<global::Fentania.Security.FentaniaServerPermissionRequestProcessor, global::System.Type, string, global::System.Collections.Generic.IList<global::DevExpress.ExpressApp.DC.IMemberInfo>, bool> TryExtractMemberPathTypeStringIListOfIMemberInfoOut {
                // Type-wide detour of TryExtractMemberPath.
                [ShimMethod("TryExtractMemberPath", 36)]
                set {
                    // As in the outer setter, MakeByRefType marks the third parameter as
                    // by-reference so the out parameter matches; here the delegate also receives
                    // the target object first and must assign memberList on every call.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.Security.FentaniaServerPermissionRequestProcessor), null, "TryExtractMemberPath", typeof(bool), new global::System.Type[] { typeof(global::System.Type), typeof(string), typeof(global::System.Collections.Generic.IList<global::DevExpress.ExpressApp.DC.IMemberInfo>).MakeByRefType() });
                }
            }
        }
    }
}
