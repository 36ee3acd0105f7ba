/*
 * Lets tests running under Microsoft Fakes replace WizardAction's constructors, properties,
 * CreateWizardObject event accessors and two of its non-public methods with delegates. Each
 * write-only property hands its delegate to ShimRuntime along with the member's name, return type
 * and exact parameter types, and that signature picks the one method to detour. Properties on
 * ShimWizardAction detour only the object held in base.Instance. The static constructor setters,
 * Behavior and the AllInstances members pass a null instance and so affect every WizardAction.
 * Detours only take effect while a ShimsContext is open, so a test must create one before
 * assigning any of these properties.
 */
namespace Fentania.Actions.Fakes
{
    using DevExpress.ExpressApp;
    using DevExpress.ExpressApp.Actions;
    using DevExpress.Persistent.Base;
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    using System;
    using System.ComponentModel;
    
    
    /// <summary>Shim type for Fentania.Actions.WizardAction</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Diagnostics.DebuggerDisplayAttribute("Shim von WizardAction")]
    [ShimClassAttribute(typeof(global::Fentania.Actions.WizardAction))]
    public class ShimWizardAction : ShimBase<global::Fentania.Actions.WizardAction> {
        public ShimWizardAction() {
        }

        /// <summary>
        /// Every per-instance setter below passes base.Instance, so detours assigned through a shim
        /// built around this instance change only that one WizardAction object, while other
        /// instances keep running their own code.
        /// </summary>
        public ShimWizardAction(global::Fentania.Actions.WizardAction instance) : 
                base(instance) {
        }

        /// <summary>
        /// WizardAction members that have no detour then run their real implementation, and this
        /// holds for the whole type rather than one instance.
        /// </summary>
        public static void BehaveAsCurrent() {
            Behavior = ShimBehaviors.CurrentProxy;
        }

        /// <summary>
        /// WizardAction members that have no detour then throw NotImplementedException, so a test
        /// that calls something it did not shim fails at that call.
        /// </summary>
        public static void BehaveAsNotImplemented() {
            Behavior = ShimBehaviors.NotImplemented;
        }

        /// <summary>
        /// Write-only: AttachToType attaches the value to the WizardAction type as a whole, and
        /// there is no getter to read the current behaviour back.
        /// </summary>
        public static IShimBehavior Behavior {
            set {
                ShimBehaviors.AttachToType(typeof(global::Fentania.Actions.WizardAction), value);
            }
        }

        /// <summary>
        /// The null check runs first, so a missing target throws ArgumentNullException before
        /// anything is bound. Bind then routes the shimmed instance's ISupportUpdate members to
        /// target and returns this, so calls can be chained, for example shim.Bind(a).Bind(b).
        /// </summary>
        public ShimWizardAction Bind(global::DevExpress.ExpressApp.ISupportUpdate target) {
            if ((object)target == null) {
                throw new global::System.ArgumentNullException("target");
            }
            ShimRuntime.Bind<global::Fentania.Actions.WizardAction, ShimWizardAction, global::DevExpress.ExpressApp.ISupportUpdate>(this, target);
            return this;
        }

        /// <summary>
        /// Same pattern for ISupportClientScripts. Binding several interfaces takes one call per
        /// interface.
        /// </summary>
        public ShimWizardAction Bind(global::DevExpress.ExpressApp.Actions.ISupportClientScripts target) {
            if ((object)target == null) {
                throw new global::System.ArgumentNullException("target");
            }
            ShimRuntime.Bind<global::Fentania.Actions.WizardAction, ShimWizardAction, global::DevExpress.ExpressApp.Actions.ISupportClientScripts>(this, target);
            return this;
        }

        /// <summary>
        /// C# chooses among these overloads by the target's static type. A target that implements
        /// two unrelated interfaces from this set, such as ISupportUpdate and IComponent, makes the
        /// call ambiguous and needs a cast.
        /// </summary>
        public ShimWizardAction Bind(global::System.ComponentModel.IComponent target) {
            if ((object)target == null) {
                throw new global::System.ArgumentNullException("target");
            }
            ShimRuntime.Bind<global::Fentania.Actions.WizardAction, ShimWizardAction, global::System.ComponentModel.IComponent>(this, target);
            return this;
        }

        /// <summary>
        /// IComponent derives from IDisposable, so a target whose type implements IComponent
        /// resolves to the IComponent overload above. Cast it to IDisposable to reach this one.
        /// </summary>
        public ShimWizardAction Bind(global::System.IDisposable target) {
            if ((object)target == null) {
                throw new global::System.ArgumentNullException("target");
            }
            ShimRuntime.Bind<global::Fentania.Actions.WizardAction, ShimWizardAction, global::System.IDisposable>(this, target);
            return this;
        }
        
        /// <summary>
        /// Static and registered with a null instance, so the delegate replaces the parameterless
        /// constructor for every WizardAction created while shims are active. It receives the
        /// object being built as its only argument.
        /// </summary>
        public static FakesDelegates.Action<global::Fentania.Actions.WizardAction> Constructor {
            [ShimMethodAttribute(".ctor", 20)]
            set {
                ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Actions.WizardAction), null, ".ctor", typeof(void), new System.Type[0]);
            }
        }
        
        /// <summary>
        /// The Type array must match the overload exactly. This setter and
        /// ConstructorControllerStringString differ only in the third entry, PredefinedCategory
        /// here and string there, and that entry decides which constructor ShimRuntime detours.
        /// </summary>
        public static FakesDelegates.Action<global::Fentania.Actions.WizardAction, global::DevExpress.ExpressApp.Controller, string, global::DevExpress.Persistent.Base.PredefinedCategory> ConstructorControllerStringPredefinedCategory {
            [ShimMethodAttribute(".ctor", 20)]
            set {
                ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Actions.WizardAction), null, ".ctor", typeof(void), new System.Type[] { typeof(global::DevExpress.ExpressApp.Controller), typeof(string), typeof(global::DevExpress.Persistent.Base.PredefinedCategory) });
            }
        }
        
        /// <summary>
        /// Detours the (Controller, string, string) constructor. The delegate gets the new instance
        /// first, then the three constructor arguments in the same order.
        /// </summary>
        public static FakesDelegates.Action<global::Fentania.Actions.WizardAction, global::DevExpress.ExpressApp.Controller, string, string> ConstructorControllerStringString {
            [ShimMethodAttribute(".ctor", 20)]
            set {
                ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Actions.WizardAction), null, ".ctor", typeof(void), new System.Type[] { typeof(global::DevExpress.ExpressApp.Controller), typeof(string), typeof(string) });
            }
        }
        
        /// <summary>
        /// Detours the constructor that takes an IContainer. Like the other constructor setters it
        /// is static, so the detour applies to every construction through that overload.
        /// </summary>
        public static FakesDelegates.Action<global::Fentania.Actions.WizardAction, global::System.ComponentModel.IContainer> ConstructorIContainer {
            [ShimMethodAttribute(".ctor", 20)]
            set {
                ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Actions.WizardAction), null, ".ctor", typeof(void), new System.Type[] { typeof(global::System.ComponentModel.IContainer) });
            }
        }
        
        /// <summary>
        /// Replaces the add accessor of CreateWizardObject on this instance only, so a handler
        /// subscribed with += is passed to the delegate and the real accessor does not run. The
        /// delegate has no instance parameter, and Uncurrify adapts it to the instance-first shape
        /// that ShimRuntime registers.
        /// </summary>
        public FakesDelegates.Action<System.EventHandler<CreateWizardObjectEventArgs>> CreateWizardObjectAddEventHandlerOfCreateWizardObjectEventArgs {
            [ShimMethodAttribute("add_CreateWizardObject", 20)]
            set {
                ShimRuntime.SetShimPublicInstance(FakesExtensions.Uncurrify<global::Fentania.Actions.WizardAction, System.EventHandler<CreateWizardObjectEventArgs>>(value), typeof(global::Fentania.Actions.WizardAction), base.Instance, "add_CreateWizardObject", typeof(void), new System.Type[] { typeof(System.EventHandler<CreateWizardObjectEventArgs>) });
            }
        }
        
        /// <summary>
        /// Add and remove are detoured separately. A test that tracks subscriptions shims both, or
        /// -= still runs the real remove accessor.
        /// </summary>
        public FakesDelegates.Action<System.EventHandler<CreateWizardObjectEventArgs>> CreateWizardObjectRemoveEventHandlerOfCreateWizardObjectEventArgs {
            [ShimMethodAttribute("remove_CreateWizardObject", 20)]
            set {
                ShimRuntime.SetShimPublicInstance(FakesExtensions.Uncurrify<global::Fentania.Actions.WizardAction, System.EventHandler<CreateWizardObjectEventArgs>>(value), typeof(global::Fentania.Actions.WizardAction), base.Instance, "remove_CreateWizardObject", typeof(void), new System.Type[] { typeof(System.EventHandler<CreateWizardObjectEventArgs>) });
            }
        }
        
        /// <summary>
        /// InitializeComponent is not public, so it is registered through SetShimNonPublicInstance
        /// rather than SetShimPublicInstance. An empty delegate skips its body on this instance.
        /// </summary>
        public FakesDelegates.Action InitializeComponent {
            [ShimMethodAttribute("InitializeComponent", 36)]
            set {
                ShimRuntime.SetShimNonPublicInstance(FakesExtensions.Uncurrify<global::Fentania.Actions.WizardAction>(value), typeof(global::Fentania.Actions.WizardAction), base.Instance, "InitializeComponent", typeof(void), new System.Type[0]);
            }
        }
        
        /// <summary>
        /// The delegate's return value is what callers of ModelWizard receive on this instance. The
        /// typeof(IModelWizard) passed as return type has to match the real getter's signature.
        /// </summary>
        public FakesDelegates.Func<global::Fentania.Model.IModelWizard> ModelWizardGet {
            [ShimMethodAttribute("get_ModelWizard", 20)]
            set {
                ShimRuntime.SetShimPublicInstance(FakesExtensions.Uncurrify<global::Fentania.Actions.WizardAction, global::Fentania.Model.IModelWizard>(value), typeof(global::Fentania.Actions.WizardAction), base.Instance, "get_ModelWizard", typeof(global::Fentania.Model.IModelWizard), new System.Type[0]);
            }
        }
        
        /// <summary>
        /// A getter and a setter are separate methods, so shimming only this getter leaves
        /// set_ObjectType real. A test that assigns ObjectType and reads it back gets the
        /// delegate's result, not the value it assigned.
        /// </summary>
        public FakesDelegates.Func<System.Type> ObjectTypeGet {
            [ShimMethodAttribute("get_ObjectType", 20)]
            set {
                ShimRuntime.SetShimPublicInstance(FakesExtensions.Uncurrify<global::Fentania.Actions.WizardAction, System.Type>(value), typeof(global::Fentania.Actions.WizardAction), base.Instance, "get_ObjectType", typeof(System.Type), new System.Type[0]);
            }
        }
        
        /// <summary>
        /// The delegate receives the Type the caller assigns, and the real setter does not run on
        /// this instance.
        /// </summary>
        public FakesDelegates.Action<System.Type> ObjectTypeSetType {
            [ShimMethodAttribute("set_ObjectType", 20)]
            set {
                ShimRuntime.SetShimPublicInstance(FakesExtensions.Uncurrify<global::Fentania.Actions.WizardAction, System.Type>(value), typeof(global::Fentania.Actions.WizardAction), base.Instance, "set_ObjectType", typeof(void), new System.Type[] { typeof(System.Type) });
            }
        }
        
        /// <summary>
        /// Detours only the getter of ShowDefaultGoodbyeView. The bool the delegate returns is what
        /// callers on this instance see.
        /// </summary>
        public FakesDelegates.Func<bool> ShowDefaultGoodbyeViewGet {
            [ShimMethodAttribute("get_ShowDefaultGoodbyeView", 20)]
            set {
                ShimRuntime.SetShimPublicInstance(FakesExtensions.Uncurrify<global::Fentania.Actions.WizardAction, bool>(value), typeof(global::Fentania.Actions.WizardAction), base.Instance, "get_ShowDefaultGoodbyeView", typeof(bool), new System.Type[0]);
            }
        }
        
        /// <summary>
        /// Receives the bool assigned to ShowDefaultGoodbyeView in place of the real setter. Pair
        /// it with ShowDefaultGoodbyeViewGet when the test needs the value to read back.
        /// </summary>
        public FakesDelegates.Action<bool> ShowDefaultGoodbyeViewSetBoolean {
            [ShimMethodAttribute("set_ShowDefaultGoodbyeView", 20)]
            set {
                ShimRuntime.SetShimPublicInstance(FakesExtensions.Uncurrify<global::Fentania.Actions.WizardAction, bool>(value), typeof(global::Fentania.Actions.WizardAction), base.Instance, "set_ShowDefaultGoodbyeView", typeof(void), new System.Type[] { typeof(bool) });
            }
        }
        
        /// <summary>
        /// Detours only the getter of ShowDefaultWelcomeView, leaving its setter real unless
        /// ShowDefaultWelcomeViewSetBoolean is also assigned.
        /// </summary>
        public FakesDelegates.Func<bool> ShowDefaultWelcomeViewGet {
            [ShimMethodAttribute("get_ShowDefaultWelcomeView", 20)]
            set {
                ShimRuntime.SetShimPublicInstance(FakesExtensions.Uncurrify<global::Fentania.Actions.WizardAction, bool>(value), typeof(global::Fentania.Actions.WizardAction), base.Instance, "get_ShowDefaultWelcomeView", typeof(bool), new System.Type[0]);
            }
        }
        
        /// <summary>
        /// Receives the bool assigned to ShowDefaultWelcomeView in place of the real setter.
        /// </summary>
        public FakesDelegates.Action<bool> ShowDefaultWelcomeViewSetBoolean {
            [ShimMethodAttribute("set_ShowDefaultWelcomeView", 20)]
            set {
                ShimRuntime.SetShimPublicInstance(FakesExtensions.Uncurrify<global::Fentania.Actions.WizardAction, bool>(value), typeof(global::Fentania.Actions.WizardAction), base.Instance, "set_ShowDefaultWelcomeView", typeof(void), new System.Type[] { typeof(bool) });
            }
        }
        
        /// <summary>
        /// For example, StepsCountGet = () =&gt; 3 makes StepsCount report 3 on this instance,
        /// whatever value was given to the setter before or after.
        /// </summary>
        public FakesDelegates.Func<int> StepsCountGet {
            [ShimMethodAttribute("get_StepsCount", 20)]
            set {
                ShimRuntime.SetShimPublicInstance(FakesExtensions.Uncurrify<global::Fentania.Actions.WizardAction, int>(value), typeof(global::Fentania.Actions.WizardAction), base.Instance, "get_StepsCount", typeof(int), new System.Type[0]);
            }
        }
        
        /// <summary>
        /// The delegate receives the int the caller assigns, and the real setter does not run for
        /// this instance.
        /// </summary>
        public FakesDelegates.Action<int> StepsCountSetInt32 {
            [ShimMethodAttribute("set_StepsCount", 20)]
            set {
                ShimRuntime.SetShimPublicInstance(FakesExtensions.Uncurrify<global::Fentania.Actions.WizardAction, int>(value), typeof(global::Fentania.Actions.WizardAction), base.Instance, "set_StepsCount", typeof(void), new System.Type[] { typeof(int) });
            }
        }
        
        /// <summary>
        /// The string the delegate returns, including null, is what TemplateContext yields on this
        /// instance.
        /// </summary>
        public FakesDelegates.Func<string> TemplateContextGet {
            [ShimMethodAttribute("get_TemplateContext", 20)]
            set {
                ShimRuntime.SetShimPublicInstance(FakesExtensions.Uncurrify<global::Fentania.Actions.WizardAction, string>(value), typeof(global::Fentania.Actions.WizardAction), base.Instance, "get_TemplateContext", typeof(string), new System.Type[0]);
            }
        }
        
        /// <summary>
        /// Receives the string assigned to TemplateContext in place of the real setter.
        /// </summary>
        public FakesDelegates.Action<string> TemplateContextSetString {
            [ShimMethodAttribute("set_TemplateContext", 20)]
            set {
                ShimRuntime.SetShimPublicInstance(FakesExtensions.Uncurrify<global::Fentania.Actions.WizardAction, string>(value), typeof(global::Fentania.Actions.WizardAction), base.Instance, "set_TemplateContext", typeof(void), new System.Type[] { typeof(string) });
            }
        }
        
        /// <summary>
        /// Detours the non-public handler that takes a sender and
        /// CustomizePopupWindowParamsEventArgs. Its original body is skipped on this instance, so a
        /// replacement must set whatever popup parameters the test relies on.
        /// </summary>
        public FakesDelegates.Action<object, global::DevExpress.ExpressApp.Actions.CustomizePopupWindowParamsEventArgs> WizardAction_CustomizePopupWindowParamsObjectCustomizePopupWindowParamsEventArgs {
            [ShimMethodAttribute("WizardAction_CustomizePopupWindowParams", 36)]
            set {
                ShimRuntime.SetShimNonPublicInstance(FakesExtensions.Uncurrify<global::Fentania.Actions.WizardAction, object, global::DevExpress.ExpressApp.Actions.CustomizePopupWindowParamsEventArgs>(value), typeof(global::Fentania.Actions.WizardAction), base.Instance, "WizardAction_CustomizePopupWindowParams", typeof(void), new System.Type[] { typeof(object), typeof(global::DevExpress.ExpressApp.Actions.CustomizePopupWindowParamsEventArgs) });
            }
        }
        
        /// <summary>Exposes instance methods that call action delegate for all instances of the specified type.</summary>
        public static class AllInstances {
            
            /// <summary>
            /// These setters pass a null instance, so each detour applies to every WizardAction.
            /// The delegate therefore takes the instance as its first parameter, the shape the
            /// per-instance properties above reach through Uncurrify.
            /// </summary>
            public static FakesDelegates.Action<global::Fentania.Actions.WizardAction, System.EventHandler<CreateWizardObjectEventArgs>> CreateWizardObjectAddEventHandlerOfCreateWizardObjectEventArgs {
                [ShimMethodAttribute("add_CreateWizardObject", 20)]
                set {
                    ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Actions.WizardAction), null, "add_CreateWizardObject", typeof(void), new System.Type[] { typeof(System.EventHandler<CreateWizardObjectEventArgs>) });
                }
            }
            
            /// <summary>
            /// Remove counterpart for all instances. Each accessor is detoured on its own, just as
            /// on the per-instance side.
            /// </summary>
            public static FakesDelegates.Action<global::Fentania.Actions.WizardAction, System.EventHandler<CreateWizardObjectEventArgs>> CreateWizardObjectRemoveEventHandlerOfCreateWizardObjectEventArgs {
                [ShimMethodAttribute("remove_CreateWizardObject", 20)]
                set {
                    ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Actions.WizardAction), null, "remove_CreateWizardObject", typeof(void), new System.Type[] { typeof(System.EventHandler<CreateWizardObjectEventArgs>) });
                }
            }
            
            /// <summary>
            /// Registered for the type rather than one object, so it also covers WizardAction
            /// objects that do not exist yet when the shim is assigned.
            /// </summary>
            public static FakesDelegates.Action<global::Fentania.Actions.WizardAction> InitializeComponent {
                [ShimMethodAttribute("InitializeComponent", 36)]
                set {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.Actions.WizardAction), null, "InitializeComponent", typeof(void), new System.Type[0]);
                }
            }
            
            /// <summary>
            /// The delegate gets the WizardAction being asked and returns the IModelWizard for it,
            /// so one delegate can answer differently per instance.
            /// </summary>
            public static FakesDelegates.Func<global::Fentania.Actions.WizardAction, global::Fentania.Model.IModelWizard> ModelWizardGet {
                [ShimMethodAttribute("get_ModelWizard", 20)]
                set {
                    ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Actions.WizardAction), null, "get_ModelWizard", typeof(global::Fentania.Model.IModelWizard), new System.Type[0]);
                }
            }
            
            /// <summary>
            /// Shims the ObjectType getter of every instance. The instance argument tells the
            /// delegate which object is being read.
            /// </summary>
            public static FakesDelegates.Func<global::Fentania.Actions.WizardAction, System.Type> ObjectTypeGet {
                [ShimMethodAttribute("get_ObjectType", 20)]
                set {
                    ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Actions.WizardAction), null, "get_ObjectType", typeof(System.Type), new System.Type[0]);
                }
            }
            
            /// <summary>
            /// The delegate receives the target instance and the assigned Type. The real setter
            /// does not run for any instance.
            /// </summary>
            public static FakesDelegates.Action<global::Fentania.Actions.WizardAction, System.Type> ObjectTypeSetType {
                [ShimMethodAttribute("set_ObjectType", 20)]
                set {
                    ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Actions.WizardAction), null, "set_ObjectType", typeof(void), new System.Type[] { typeof(System.Type) });
                }
            }
            
            /// <summary>
            /// Returns ShowDefaultGoodbyeView for any instance, keyed by the first argument if the
            /// test needs per-object values.
            /// </summary>
            public static FakesDelegates.Func<global::Fentania.Actions.WizardAction, bool> ShowDefaultGoodbyeViewGet {
                [ShimMethodAttribute("get_ShowDefaultGoodbyeView", 20)]
                set {
                    ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Actions.WizardAction), null, "get_ShowDefaultGoodbyeView", typeof(bool), new System.Type[0]);
                }
            }
            
            /// <summary>
            /// Receives each instance and the bool assigned to its ShowDefaultGoodbyeView.
            /// </summary>
            public static FakesDelegates.Action<global::Fentania.Actions.WizardAction, bool> ShowDefaultGoodbyeViewSetBoolean {
                [ShimMethodAttribute("set_ShowDefaultGoodbyeView", 20)]
                set {
                    ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Actions.WizardAction), null, "set_ShowDefaultGoodbyeView", typeof(void), new System.Type[] { typeof(bool) });
                }
            }
            
            /// <summary>
            /// Type-wide getter detour for ShowDefaultWelcomeView, taking the instance first.
            /// </summary>
            public static FakesDelegates.Func<global::Fentania.Actions.WizardAction, bool> ShowDefaultWelcomeViewGet {
                [ShimMethodAttribute("get_ShowDefaultWelcomeView", 20)]
                set {
                    ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Actions.WizardAction), null, "get_ShowDefaultWelcomeView", typeof(bool), new System.Type[0]);
                }
            }
            
            /// <summary>
            /// Type-wide setter detour. The delegate receives the instance and the assigned bool.
            /// </summary>
            public static FakesDelegates.Action<global::Fentania.Actions.WizardAction, bool> ShowDefaultWelcomeViewSetBoolean {
                [ShimMethodAttribute("set_ShowDefaultWelcomeView", 20)]
                set {
                    ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Actions.WizardAction), null, "set_ShowDefaultWelcomeView", typeof(void), new System.Type[] { typeof(bool) });
                }
            }
            
            /// <summary>
            /// For example, (w) =&gt; 2 makes StepsCount read 2 on every WizardAction.
            /// </summary>
            public static FakesDelegates.Func<global::Fentania.Actions.WizardAction, int> StepsCountGet {
                [ShimMethodAttribute("get_StepsCount", 20)]
                set {
                    ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Actions.WizardAction), null, "get_StepsCount", typeof(int), new System.Type[0]);
                }
            }
            
            /// <summary>
            /// Receives each instance and the int assigned to its StepsCount.
            /// </summary>
            public static FakesDelegates.Action<global::Fentania.Actions.WizardAction, int> StepsCountSetInt32 {
                [ShimMethodAttribute("set_StepsCount", 20)]
                set {
                    ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Actions.WizardAction), null, "set_StepsCount", typeof(void), new System.Type[] { typeof(int) });
                }
            }
            
            /// <summary>
            /// Type-wide TemplateContext getter. The delegate decides the string for each instance
            /// it is given.
            /// </summary>
            public static FakesDelegates.Func<global::Fentania.Actions.WizardAction, string> TemplateContextGet {
                [ShimMethodAttribute("get_TemplateContext", 20)]
                set {
                    ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Actions.WizardAction), null, "get_TemplateContext", typeof(string), new System.Type[0]);
                }
            }
            
            /// <summary>
            /// Receives the instance and the string assigned to its TemplateContext.
            /// </summary>
            public static FakesDelegates.Action<global::Fentania.Actions.WizardAction, string> TemplateContextSetString {
                [ShimMethodAttribute("set_TemplateContext", 20)]
                set {
                    ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Actions.WizardAction), null, "set_TemplateContext", typeof(void), new System.Type[] { typeof(string) });
                }
            }
            
            /// <summary>
            /// The delegate takes the WizardAction first, followed by the handler's own sender and
            /// event-args parameters. It uses SetShimNonPublicInstance because the handler is not
            /// public.
            /// </summary>
            public static FakesDelegates.Action<global::Fentania.Actions.WizardAction, object, global::DevExpress.ExpressApp.Actions.CustomizePopupWindowParamsEventArgs> WizardAction_CustomizePopupWindowParamsObjectCustomizePopupWindowParamsEventArgs {
                [ShimMethodAttribute("WizardAction_CustomizePopupWindowParams", 36)]
                set {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.Actions.WizardAction), null, "WizardAction_CustomizePopupWindowParams", typeof(void), new System.Type[] { typeof(object), typeof(global::DevExpress.ExpressApp.Actions.CustomizePopupWindowParamsEventArgs) });
                }
            }
        }
    }
}
