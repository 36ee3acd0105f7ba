/*
 * Lets tests running under Microsoft Fakes replace the constructors, methods, event accessors and
 * two static getters of PopupContainerShowAction with delegates. Each property setter hands its
 * delegate to ShimRuntime with the target type, a member name, a return type and a parameter Type
 * array, and together these pick one exact member to detour. The per-object properties pass
 * base.Instance, so the detour holds only for the attached object. The constructor properties, the
 * two static getters and the nested AllInstances class pass null or no instance and act on the
 * whole type. The Behavior setters decide what happens for members that got no delegate, and the
 * Bind overloads route interface calls on the shimmed object to another implementation.
 */
namespace Fentania.Actions.Fakes
{
    using Fentania.Actions;
    using DevExpress.ExpressApp;
    using System;
    using System.Runtime.CompilerServices;
    using DevExpress.Persistent.Base;
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Instances;
    using System.Collections.Generic;
    using System.ComponentModel;
    
    
    /// <summary>Shim type for <see cref="T:Fentania.Actions.PopupContainerShowAction" />.</summary>
    /// <remarks>
    /// This type is shimming the type listed as base type.<br />
    /// It is an instance shim, you need to instantiate it with a constructor or a static method.<br />
    /// You must use the <see cref="Behavior" /> property to define the shimming behavior.<br />
    /// To use this class, declare a local variable using it inside a <code>using(ShimsContext.Create()){ }</code> block.
    /// </remarks>
    [global::System.Diagnostics.DebuggerDisplayAttribute("Shim von PopupContainerShowAction")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::Fentania.Actions.PopupContainerShowAction))]
    public class ShimPopupContainerShowAction : Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<global::Fentania.Actions.PopupContainerShowAction> {
        
        /// <summary>Initializes a new shim instance.</summary>
        /// <remarks>This constructor will instantiate a shim without an underlying instance by default. To create a shim instance, please use the static <code>Attach(instance)</code> method.</remarks>
        public ShimPopupContainerShowAction() {
        }
        
        /// <summary>Initializes a new instance of the <see cref="T:Fentania.Actions.Fakes.ShimPopupContainerShowAction" /> class.</summary>
        /// <param name="instance">The instance being shimmed</param>
        public ShimPopupContainerShowAction(global::Fentania.Actions.PopupContainerShowAction instance) : 
                base(instance) {
        }
        
        /// <summary>Sets the current behavior for instances of this type as 'OriginalCurrentProxy'.</summary>
        public static void BehaveAsCurrent() {
            // The behavior goes through the Behavior setter below, which attaches it to the type,
            // so it affects every PopupContainerShowAction and not only the object this shim
            // wraps.
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>Sets the current behavior for instances of this type as 'NotImplemented'.</summary>
        public static void BehaveAsNotImplemented() {
            // With NotImplemented attached, calling a member of PopupContainerShowAction that has
            // no delegate set throws inside the shims context, so a test fails at once when it
            // reaches a member it did not plan for.
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        
        /// <summary>The behavior of the shim.</summary>
        /// <remarks>After setting this property, the fake will use the provided behavior for all its instances.</remarks>
        public static Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior {
            // The property has only a setter, so the attached behavior cannot be read back through
            // this class; both BehaveAs methods are shortcuts through it.
            set {
                // AttachToType keys the behavior by the shimmed type rather than by this shim
                // object, so the value holds for all instances at once.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::Fentania.Actions.PopupContainerShowAction), value);
            }
        }
        
        /// <summary>
        /// Calls to the ISupportUpdate members of the shimmed object go to target's implementation,
        /// and this is returned so Bind calls can be chained. If the argument's static type
        /// implements more than one of the four bound interfaces, the call is ambiguous and needs a
        /// cast. The one exception is IComponent with IDisposable, where the IComponent overload
        /// wins as more specific.
        /// </summary>
        public ShimPopupContainerShowAction Bind(global::DevExpress.ExpressApp.ISupportUpdate target) {
            // A null target is rejected before ShimRuntime is called, so the throw leaves no
            // binding registered.
            if ((target == null)) {
                throw new System.ArgumentNullException("target");
            }
            // The three type arguments are the shimmed type, this shim type and the interface
            // whose members are redirected; only the interface argument differs between the four
            // overloads.
            Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.Actions.PopupContainerShowAction, global::Fentania.Actions.Fakes.ShimPopupContainerShowAction, global::DevExpress.ExpressApp.ISupportUpdate>(this, target);
            return this;
        }
        
        /// <summary>
        /// Same redirection for ISupportClientScripts; each interface is bound by its own overload
        /// and its own call.
        /// </summary>
        public ShimPopupContainerShowAction Bind(global::DevExpress.ExpressApp.Actions.ISupportClientScripts target) {
            if ((target == null)) {
                throw new System.ArgumentNullException("target");
            }
            Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.Actions.PopupContainerShowAction, global::Fentania.Actions.Fakes.ShimPopupContainerShowAction, global::DevExpress.ExpressApp.Actions.ISupportClientScripts>(this, target);
            return this;
        }
        
        /// <summary>
        /// Redirects the IComponent members of the shimmed object to target, following the same
        /// null check and chaining as the overloads above.
        /// </summary>
        public ShimPopupContainerShowAction Bind(global::System.ComponentModel.IComponent target) {
            if ((target == null)) {
                throw new System.ArgumentNullException("target");
            }
            Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.Actions.PopupContainerShowAction, global::Fentania.Actions.Fakes.ShimPopupContainerShowAction, global::System.ComponentModel.IComponent>(this, target);
            return this;
        }
        
        /// <summary>
        /// Covers the interface's parameterless Dispose, which is separate from the Dispose(bool)
        /// overload that DisposeBoolean detours as a non-public method.
        /// </summary>
        public ShimPopupContainerShowAction Bind(global::System.IDisposable target) {
            if ((target == null)) {
                throw new System.ArgumentNullException("target");
            }
            Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.Actions.PopupContainerShowAction, global::Fentania.Actions.Fakes.ShimPopupContainerShowAction, global::System.IDisposable>(this, target);
            return this;
        }
        
        /// <summary>Sets the shim logic for constructor 'PopupContainerShowAction'.</summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Actions.PopupContainerShowAction> Constructor {
            // The number in ShimMethodAttribute follows the lookup used in the setter throughout
            // this class. It is 20 with SetShimPublicInstance, 36 with SetShimNonPublicInstance
            // and 40 with SetShimNonPublicStatic, so changing one means changing the other.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 20)]
            set {
                // The null instance makes this detour apply to every object constructed while the
                // context is active. The delegate receives the new object as its only argument in
                // place of the constructor body, and the empty Type array selects the
                // parameterless overload.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((System.Delegate)(value)), typeof(global::Fentania.Actions.PopupContainerShowAction), null, ".ctor", typeof(void), new System.Type[0]);
            }
        }
        
        /// <summary>Sets the shim logic for constructor 'PopupContainerShowAction'.</summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Actions.PopupContainerShowAction, global::DevExpress.ExpressApp.Controller, string, global::DevExpress.Persistent.Base.PredefinedCategory> ConstructorControllerStringPredefinedCategory {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 20)]
            set {
                // This overload and the next differ only in their third parameter, so the third
                // entry of the Type array is what tells them apart. The delegate gets the new
                // object first, then the Controller, string and PredefinedCategory in order.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((System.Delegate)(value)), typeof(global::Fentania.Actions.PopupContainerShowAction), null, ".ctor", typeof(void), new System.Type[] {
                            typeof(global::DevExpress.ExpressApp.Controller),
                            typeof(string),
                            typeof(global::DevExpress.Persistent.Base.PredefinedCategory)});
            }
        }
        
        /// <summary>Sets the shim logic for constructor 'PopupContainerShowAction'.</summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Actions.PopupContainerShowAction, global::DevExpress.ExpressApp.Controller, string, string> ConstructorControllerStringString {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 20)]
            set {
                // Both string parameters share a type, so the delegate can tell them apart only by
                // position, as its third and fourth arguments after the object and the Controller.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((System.Delegate)(value)), typeof(global::Fentania.Actions.PopupContainerShowAction), null, ".ctor", typeof(void), new System.Type[] {
                            typeof(global::DevExpress.ExpressApp.Controller),
                            typeof(string),
                            typeof(string)});
            }
        }
        
        /// <summary>Sets the shim logic for constructor 'PopupContainerShowAction'.</summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Actions.PopupContainerShowAction, global::System.ComponentModel.IContainer> ConstructorIContainer {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 20)]
            set {
                // Selects the single-IContainer overload; the container arrives as the delegate's
                // second argument, after the object being built.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((System.Delegate)(value)), typeof(global::Fentania.Actions.PopupContainerShowAction), null, ".ctor", typeof(void), new System.Type[] {
                            typeof(global::System.ComponentModel.IContainer)});
            }
        }
        
        /// <summary>Sets the shim logic for method 'Dispose'.</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool> DisposeBoolean {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Dispose", 36)]
            set {
                // Uncurrify wraps the Action<bool>, which has no instance parameter, into a
                // delegate that also takes the PopupContainerShowAction first, the form the
                // runtime registers. base.Instance limits the detour to the attached object, and
                // the typeof(bool) entry finds the non-public Dispose(bool) overload.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(((System.Delegate)(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Actions.PopupContainerShowAction, bool>(value))), typeof(global::Fentania.Actions.PopupContainerShowAction), base.Instance, "Dispose", typeof(void), new System.Type[] {
                            typeof(bool)});
            }
        }
        
        /// <summary>Sets the shim logic for method 'FindWindow'.</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Window> FindWindow {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("FindWindow", 20)]
            set {
                // FindWindow is matched by name, the Window return type and an empty parameter
                // list. Callers of FindWindow on the attached object receive whatever the delegate
                // returns, and the real body does not run.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((System.Delegate)(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Actions.PopupContainerShowAction, global::DevExpress.ExpressApp.Window>(value))), typeof(global::Fentania.Actions.PopupContainerShowAction), base.Instance, "FindWindow", typeof(global::DevExpress.ExpressApp.Window), new System.Type[0]);
            }
        }
        
        /// <summary>Sets the shim logic for method 'OnValueChanged'.</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.EventArgs> OnValueChangedEventArgs {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("OnValueChanged", 36)]
            set {
                // OnValueChanged is non-public, hence the non-public lookup. Any call to it on the
                // attached object runs the delegate instead, with the same EventArgs.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(((System.Delegate)(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Actions.PopupContainerShowAction, System.EventArgs>(value))), typeof(global::Fentania.Actions.PopupContainerShowAction), base.Instance, "OnValueChanged", typeof(void), new System.Type[] {
                            typeof(System.EventArgs)});
            }
        }
        
        /// <summary>Sets the shim logic for method 'RegisterWindow'.</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.Window> RegisterWindowWindow {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("RegisterWindow", 20)]
            set {
                // The Window passed to RegisterWindow reaches the delegate unchanged. The real
                // method body does not run for the attached object, so whatever it would record
                // stays unrecorded unless the delegate does it.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((System.Delegate)(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Actions.PopupContainerShowAction, global::DevExpress.ExpressApp.Window>(value))), typeof(global::Fentania.Actions.PopupContainerShowAction), base.Instance, "RegisterWindow", typeof(void), new System.Type[] {
                            typeof(global::DevExpress.ExpressApp.Window)});
            }
        }
        
        /// <summary>Sets the shim logic for method 'UnregisterWindow'.</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action UnregisterWindow {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("UnregisterWindow", 20)]
            set {
                // UnregisterWindow has no parameters, so a plain Action and an empty Type array
                // suffice; Uncurrify still adds the instance parameter the runtime expects.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((System.Delegate)(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Actions.PopupContainerShowAction>(value))), typeof(global::Fentania.Actions.PopupContainerShowAction), base.Instance, "UnregisterWindow", typeof(void), new System.Type[0]);
            }
        }
        
        /// <summary>Sets the shim logic for method 'add_ValueChanged'.</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.EventHandler> ValueChangedAddEventHandler {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("add_ValueChanged", 20)]
            set {
                // add_ValueChanged is the accessor behind += on ValueChanged. With it detoured, a
                // handler subscribed on the attached object is handed to the delegate instead of
                // being stored by the event.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((System.Delegate)(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Actions.PopupContainerShowAction, System.EventHandler>(value))), typeof(global::Fentania.Actions.PopupContainerShowAction), base.Instance, "add_ValueChanged", typeof(void), new System.Type[] {
                            typeof(System.EventHandler)});
            }
        }
        
        /// <summary>Sets the shim logic for method 'remove_ValueChanged'.</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.EventHandler> ValueChangedRemoveEventHandler {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("remove_ValueChanged", 20)]
            set {
                // remove_ValueChanged backs -=. Detouring only one of the two accessors leaves the
                // other on the real event storage, so a handler kept by a custom add is not found
                // by the real remove.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((System.Delegate)(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Actions.PopupContainerShowAction, System.EventHandler>(value))), typeof(global::Fentania.Actions.PopupContainerShowAction), base.Instance, "remove_ValueChanged", typeof(void), new System.Type[] {
                            typeof(System.EventHandler)});
            }
        }
        
        /// <summary>Sets the shim logic for method 'get_Value'.</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object> ValueGet {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_Value", 20)]
            set {
                // The delegate may return any object; callers reading Value on the attached object
                // get it as is, without passing through the real getter.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((System.Delegate)(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Actions.PopupContainerShowAction, object>(value))), typeof(global::Fentania.Actions.PopupContainerShowAction), base.Instance, "get_Value", typeof(object), new System.Type[0]);
            }
        }
        
        /// <summary>Sets the shim logic for method 'get_ValueManger'.</summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<DevExpress.Persistent.Base.IValueManager<System.Collections.Generic.Dictionary<Fentania.Actions.PopupContainerShowAction, DevExpress.ExpressApp.Window>>> ValueMangerGet {
            // This property and WindowsGet are static, so their delegates take no arguments and
            // have no AllInstances twin. The string get_ValueManger must match the getter's name
            // letter for letter, because the lookup goes by that string.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_ValueManger", 40)]
            set {
                // The return type, an IValueManager of a Dictionary from action to Window, is part
                // of the lookup, so the delegate must produce that exact generic type. No
                // Uncurrify is applied because a static member has no instance to prepend.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicStatic(((System.Delegate)(value)), typeof(global::Fentania.Actions.PopupContainerShowAction), "get_ValueManger", typeof(DevExpress.Persistent.Base.IValueManager<System.Collections.Generic.Dictionary<Fentania.Actions.PopupContainerShowAction, DevExpress.ExpressApp.Window>>), new System.Type[0]);
            }
        }
        
        /// <summary>Sets the shim logic for method 'set_Value'.</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<object> ValueSetObject {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_Value", 20)]
            set {
                // set_Value receives the assigned value; the void return type and the single
                // object entry match the setter's signature.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((System.Delegate)(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Actions.PopupContainerShowAction, object>(value))), typeof(global::Fentania.Actions.PopupContainerShowAction), base.Instance, "set_Value", typeof(void), new System.Type[] {
                            typeof(object)});
            }
        }
        
        /// <summary>Sets the shim logic for method 'get_Windows'.</summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Collections.Generic.Dictionary<Fentania.Actions.PopupContainerShowAction, DevExpress.ExpressApp.Window>> WindowsGet {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_Windows", 40)]
            set {
                // Replaces the non-public static Windows getter. Code reading Windows while the
                // context is active sees whatever dictionary of action-to-Window entries the
                // delegate returns.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicStatic(((System.Delegate)(value)), typeof(global::Fentania.Actions.PopupContainerShowAction), "get_Windows", typeof(System.Collections.Generic.Dictionary<Fentania.Actions.PopupContainerShowAction, DevExpress.ExpressApp.Window>), new System.Type[0]);
            }
        }
        
        /// <summary>Defines the shim logic for all instances of the shimmed type.</summary>
        public static class AllInstances {
            
            /// <summary>Sets the shim logic for method 'Dispose'.</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Actions.PopupContainerShowAction, bool> DisposeBoolean {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Dispose", 36)]
                set {
                    // Unlike the per-object property of the same name, this delegate already takes
                    // the PopupContainerShowAction as its first argument, so it goes in without
                    // Uncurrify. The null instance spreads the detour to every object of the type.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(((System.Delegate)(value)), typeof(global::Fentania.Actions.PopupContainerShowAction), null, "Dispose", typeof(void), new System.Type[] {
                                typeof(bool)});
                }
            }
            
            /// <summary>Sets the shim logic for method 'FindWindow'.</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Actions.PopupContainerShowAction, global::DevExpress.ExpressApp.Window> FindWindow {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("FindWindow", 20)]
                set {
                    // Every object's FindWindow returns what this delegate returns for the object
                    // passed in, so one delegate can answer differently per object.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((System.Delegate)(value)), typeof(global::Fentania.Actions.PopupContainerShowAction), null, "FindWindow", typeof(global::DevExpress.ExpressApp.Window), new System.Type[0]);
                }
            }
            
            /// <summary>Sets the shim logic for method 'OnValueChanged'.</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Actions.PopupContainerShowAction, System.EventArgs> OnValueChangedEventArgs {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("OnValueChanged", 36)]
                set {
                    // The first argument identifies which object called OnValueChanged, and the
                    // second is the EventArgs it was called with.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(((System.Delegate)(value)), typeof(global::Fentania.Actions.PopupContainerShowAction), null, "OnValueChanged", typeof(void), new System.Type[] {
                                typeof(System.EventArgs)});
                }
            }
            
            /// <summary>Sets the shim logic for method 'RegisterWindow'.</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Actions.PopupContainerShowAction, global::DevExpress.ExpressApp.Window> RegisterWindowWindow {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("RegisterWindow", 20)]
                set {
                    // The delegate receives the object and the Window given to RegisterWindow, so
                    // one delegate can follow registrations across many actions.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((System.Delegate)(value)), typeof(global::Fentania.Actions.PopupContainerShowAction), null, "RegisterWindow", typeof(void), new System.Type[] {
                                typeof(global::DevExpress.ExpressApp.Window)});
                }
            }
            
            /// <summary>Sets the shim logic for method 'UnregisterWindow'.</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Actions.PopupContainerShowAction> UnregisterWindow {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("UnregisterWindow", 20)]
                set {
                    // A plain Action of the object alone matches UnregisterWindow's empty
                    // parameter list.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((System.Delegate)(value)), typeof(global::Fentania.Actions.PopupContainerShowAction), null, "UnregisterWindow", typeof(void), new System.Type[0]);
                }
            }
            
            /// <summary>Sets the shim logic for method 'add_ValueChanged'.</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Actions.PopupContainerShowAction, System.EventHandler> ValueChangedAddEventHandler {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("add_ValueChanged", 20)]
                set {
                    // Subscriptions to ValueChanged on any object go to this delegate, and the
                    // first argument tells which object the handler was meant for.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((System.Delegate)(value)), typeof(global::Fentania.Actions.PopupContainerShowAction), null, "add_ValueChanged", typeof(void), new System.Type[] {
                                typeof(System.EventHandler)});
                }
            }
            
            /// <summary>Sets the shim logic for method 'remove_ValueChanged'.</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Actions.PopupContainerShowAction, System.EventHandler> ValueChangedRemoveEventHandler {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("remove_ValueChanged", 20)]
                set {
                    // The counterpart of ValueChangedAddEventHandler for unsubscribing, with the
                    // same object-then-handler argument order.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((System.Delegate)(value)), typeof(global::Fentania.Actions.PopupContainerShowAction), null, "remove_ValueChanged", typeof(void), new System.Type[] {
                                typeof(System.EventHandler)});
                }
            }
            
            /// <summary>Sets the shim logic for method 'get_Value'.</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Actions.PopupContainerShowAction, object> ValueGet {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_Value", 20)]
                set {
                    // Every read of Value returns the delegate's result for the given object, so
                    // looking at the first argument lets it hand out different values per object.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((System.Delegate)(value)), typeof(global::Fentania.Actions.PopupContainerShowAction), null, "get_Value", typeof(object), new System.Type[0]);
                }
            }
            
            /// <summary>Sets the shim logic for method 'set_Value'.</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Actions.PopupContainerShowAction, object> ValueSetObject {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_Value", 20)]
                set {
                    // Every assignment to Value on any object reaches this delegate with the
                    // object and the assigned value, in place of the real setter body.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((System.Delegate)(value)), typeof(global::Fentania.Actions.PopupContainerShowAction), null, "set_Value", typeof(void), new System.Type[] {
                                typeof(object)});
                }
            }
        }
    }
}
