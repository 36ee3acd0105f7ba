/*
 * Lets a test running inside a ShimsContext replace members of CheckAction with delegates, either
 * for one object or for every instance. Each setter property registers its delegate with
 * ShimRuntime under the member's CLR name, such as get_Checked or add_CheckedChanged, together
 * with its return type and parameter types, which pick the exact overload. Instance properties
 * wrap the delegate with Uncurrify and register it against this.Instance. The static constructor
 * properties and the nested AllInstances class register against null and receive the target object
 * as the delegate's first argument. Members left without a delegate follow the behavior attached
 * to the type through Behavior, BehaveAsCurrent or BehaveAsNotImplemented.
 */
namespace Fentania.Actions.Fakes {
    using Microsoft.QualityTools.Testing.Fakes;
    using System;
    using System.ComponentModel;
    
    
    /// <summary>
    /// Shim für Type <see cref="T:Fentania.Actions.CheckAction" />.
    /// </summary>
    [Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(Fentania.Actions.CheckAction))]
    [System.Diagnostics.DebuggerDisplayAttribute("Shim von CheckAction")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class ShimCheckAction : Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<Fentania.Actions.CheckAction> {
        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="T:Fentania.Actions.Fakes.ShimCheckAction" />-Klasse.
        /// </summary>
        public ShimCheckAction() {
        }
        
        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="T:Fentania.Actions.Fakes.ShimCheckAction" />-Klasse, die eine explizite 
        /// Instanz ausblendet.
        /// </summary>
        /// <param name="instance">Instanz, die vom verdeckten Typ ausgeblendet werden soll.</param>
        public ShimCheckAction(Fentania.Actions.CheckAction instance) : 
                base(instance) {
        }
        
        /// <summary>
        /// Legt das Verhalten auf "Nutzungs-Passthrough" fest.
        /// </summary>
        public static void BehaveAsCurrent() {
            // The behavior is attached to the CheckAction type as a whole, so it covers unshimmed
            // members of every instance, not only the one this shim wraps.
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>
        /// Legt das Verhalten auf "nicht implementiert" fest.
        /// </summary>
        public static void BehaveAsNotImplemented() {
            // Afterwards, a call to a CheckAction member that has no delegate assigned is reported
            // as not implemented instead of running its own body, which makes calls the test did
            // not plan for visible at once.
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        
        /// <summary>
        /// Legt das Verhalten der nicht gesetzten Methoden fest.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior {
            // Write-only: there is no getter, so a test cannot read back which behavior is
            // currently attached.
            set {
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(Fentania.Actions.CheckAction), value);
            }
        }
        
        /// <summary>
        /// Fügt einen instanzverknüpften Shim für die neueste Instanz hinzu.
        /// </summary>
        /// <param name="target">Das Objekt, wo der Shimtyp vorhanden ist.</param>
        /// <returns>Der zurückgegebene Shim.</returns>
        public ShimCheckAction Bind(DevExpress.ExpressApp.ISupportUpdate target) {
            // A null target is rejected before ShimRuntime.Bind is reached, so a failed call
            // registers nothing.
            if ((target == null)) {
                throw new System.ArgumentNullException("target");
            }
            // The third type argument names the interface whose members the binding covers; the
            // four Bind overloads differ only in that argument (ISupportUpdate,
            // ISupportClientScripts, IComponent, IDisposable) and share the same null check.
            Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<Fentania.Actions.CheckAction, Fentania.Actions.Fakes.ShimCheckAction, DevExpress.ExpressApp.ISupportUpdate>(this, target);
            // Returning this lets several bindings be chained on one shim, for example
            // shim.Bind(a).Bind(b).
            return this;
        }
        
        /// <summary>
        /// Fügt einen instanzverknüpften Shim für die neueste Instanz hinzu.
        /// </summary>
        /// <param name="target">Das Objekt, wo der Shimtyp vorhanden ist.</param>
        /// <returns>Der zurückgegebene Shim.</returns>
        public ShimCheckAction Bind(DevExpress.ExpressApp.Actions.ISupportClientScripts target) {
            if ((target == null)) {
                throw new System.ArgumentNullException("target");
            }
            // Same registration as the ISupportUpdate overload, with ISupportClientScripts as the
            // interface type.
            Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<Fentania.Actions.CheckAction, Fentania.Actions.Fakes.ShimCheckAction, DevExpress.ExpressApp.Actions.ISupportClientScripts>(this, target);
            return this;
        }
        
        /// <summary>
        /// Fügt einen instanzverknüpften Shim für die neueste Instanz hinzu.
        /// </summary>
        /// <param name="target">Das Objekt, wo der Shimtyp vorhanden ist.</param>
        /// <returns>Der zurückgegebene Shim.</returns>
        public ShimCheckAction Bind(System.ComponentModel.IComponent target) {
            if ((target == null)) {
                throw new System.ArgumentNullException("target");
            }
            // Same registration, here for the IComponent members of the target.
            Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<Fentania.Actions.CheckAction, Fentania.Actions.Fakes.ShimCheckAction, System.ComponentModel.IComponent>(this, target);
            return this;
        }
        
        /// <summary>
        /// Fügt einen instanzverknüpften Shim für die neueste Instanz hinzu.
        /// </summary>
        /// <param name="target">Das Objekt, wo der Shimtyp vorhanden ist.</param>
        /// <returns>Der zurückgegebene Shim.</returns>
        public ShimCheckAction Bind(System.IDisposable target) {
            if ((target == null)) {
                throw new System.ArgumentNullException("target");
            }
            // Same registration, here for the IDisposable members of the target, such as Dispose.
            Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<Fentania.Actions.CheckAction, Fentania.Actions.Fakes.ShimCheckAction, System.IDisposable>(this, target);
            return this;
        }
        
        /// <summary>
        /// Setzt den Stub von CheckAction.CheckedChanged (EventHandler`1).Add(EventHandler`1)".
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.EventHandler<System.EventArgs>> CheckedChangedAddEventHandlerOfEventArgs {
            // The property stands for the add accessor of the CheckedChanged event, so a += on
            // this object's CheckedChanged calls the delegate with the handler instead of
            // subscribing it.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("add_CheckedChanged", 20)]
            set {
                // Uncurrify turns the delegate that takes only the handler into one that also
                // takes the CheckAction first, matching an instance accessor; passing
                // this.Instance limits the shim to that one object. The array holding
                // EventHandler<EventArgs> selects the accessor, and typeof(void) is its return
                // type.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((System.Delegate)(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<Fentania.Actions.CheckAction, System.EventHandler<System.EventArgs>>(value))), typeof(Fentania.Actions.CheckAction), ((object)(this.Instance)), "add_CheckedChanged", typeof(void), new System.Type [] {
                            typeof(System.EventHandler<System.EventArgs>)});
            }
        }
        
        /// <summary>
        /// Setzt den Stub von CheckAction.CheckedChanged (EventHandler`1).Remove(EventHandler`1)".
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.EventHandler<System.EventArgs>> CheckedChangedRemoveEventHandlerOfEventArgs {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("remove_CheckedChanged", 20)]
            set {
                // The remove accessor is registered on its own entry, so redirecting both += and
                // -= needs both properties set; setting only the add side leaves -= unaffected by
                // this shim.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((System.Delegate)(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<Fentania.Actions.CheckAction, System.EventHandler<System.EventArgs>>(value))), typeof(Fentania.Actions.CheckAction), ((object)(this.Instance)), "remove_CheckedChanged", typeof(void), new System.Type [] {
                            typeof(System.EventHandler<System.EventArgs>)});
            }
        }
        
        /// <summary>
        /// Setzt den Stub von CheckAction.get_Checked()".
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> CheckedGet {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_Checked", 20)]
            set {
                // An empty Type array marks a getter with no parameters, and typeof(bool) is the
                // return type that must match. Example: shim.CheckedGet = () => true makes Checked
                // read true for this instance only, whatever value was last assigned.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((System.Delegate)(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<Fentania.Actions.CheckAction, bool>(value))), typeof(Fentania.Actions.CheckAction), ((object)(this.Instance)), "get_Checked", typeof(bool), new System.Type [0]);
            }
        }
        
        /// <summary>
        /// Setzt den Stub von CheckAction.set_Checked(Boolean)".
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool> CheckedSetBoolean {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_Checked", 20)]
            set {
                // Assigning Checked on this object calls the delegate with the new value instead
                // of the real setter, so whatever the real setter would do with that value does
                // not happen.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((System.Delegate)(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<Fentania.Actions.CheckAction, bool>(value))), typeof(Fentania.Actions.CheckAction), ((object)(this.Instance)), "set_Checked", typeof(void), new System.Type [] {
                            typeof(bool)});
            }
        }
        
        /// <summary>
        /// Setzt den Stub von CheckAction.CheckAction()".
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Fentania.Actions.CheckAction> Constructor {
            // Constructor shims are static because no instance exists yet when the constructor is
            // called.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 20)]
            set {
                // The instance is null, and the delegate receives the freshly allocated
                // CheckAction as its only argument; the empty Type array selects the parameterless
                // constructor.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((System.Delegate)(value)), typeof(Fentania.Actions.CheckAction), ((object)(null)), ".ctor", typeof(void), new System.Type [0]);
            }
        }
        
        /// <summary>
        /// Setzt den Stub von CheckAction.CheckAction(Controller, String, PredefinedCategory)".
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Fentania.Actions.CheckAction, DevExpress.ExpressApp.Controller, string, DevExpress.Persistent.Base.PredefinedCategory> ConstructorControllerStringPredefinedCategory {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 20)]
            set {
                // This entry and ConstructorControllerStringString both use the name .ctor with
                // Controller and string first; only the third type in the array,
                // PredefinedCategory here, tells them apart, so new CheckAction(controller, id,
                // category) with a PredefinedCategory value reaches this delegate.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((System.Delegate)(value)), typeof(Fentania.Actions.CheckAction), ((object)(null)), ".ctor", typeof(void), new System.Type [] {
                            typeof(DevExpress.ExpressApp.Controller),
                            typeof(string),
                            typeof(DevExpress.Persistent.Base.PredefinedCategory)});
            }
        }
        
        /// <summary>
        /// Setzt den Stub von CheckAction.CheckAction(Controller, String, String)".
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Fentania.Actions.CheckAction, DevExpress.ExpressApp.Controller, string, string> ConstructorControllerStringString {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 20)]
            set {
                // Chosen when the third argument is a string, for example new
                // CheckAction(controller, id, categoryName) with two strings; the delegate
                // receives the new object followed by the three arguments in order.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((System.Delegate)(value)), typeof(Fentania.Actions.CheckAction), ((object)(null)), ".ctor", typeof(void), new System.Type [] {
                            typeof(DevExpress.ExpressApp.Controller),
                            typeof(string),
                            typeof(string)});
            }
        }
        
        /// <summary>
        /// Setzt den Stub von CheckAction.CheckAction(IContainer)".
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Fentania.Actions.CheckAction, IContainer> ConstructorIContainer {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 20)]
            set {
                // The single IContainer in the array selects the constructor that takes a
                // container, and the delegate gets the new object and that container.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((System.Delegate)(value)), typeof(Fentania.Actions.CheckAction), ((object)(null)), ".ctor", typeof(void), new System.Type [] {
                            typeof(IContainer)});
            }
        }
        
        /// <summary>
        /// Setzt den Stub von CheckAction.OnCheckedChanged(EventArgs)".
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.EventArgs> OnCheckedChangedEventArgs {
            // OnCheckedChanged is not public, so it is registered through SetShimNonPublicInstance
            // rather than SetShimPublicInstance, again bound to this.Instance only.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("OnCheckedChanged", 36)]
            set {
                // As with the public members, Uncurrify adds the CheckAction as first parameter so
                // the delegate that takes only the EventArgs fits the instance method.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(((System.Delegate)(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<Fentania.Actions.CheckAction, System.EventArgs>(value))), typeof(Fentania.Actions.CheckAction), ((object)(this.Instance)), "OnCheckedChanged", typeof(void), new System.Type [] {
                            typeof(System.EventArgs)});
            }
        }
        
        /// <summary>
        /// Setzt den Stub von CheckAction.OnCheckedChanging(EventArgs)".
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.EventArgs> OnCheckedChangingEventArgs {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("OnCheckedChanging", 36)]
            set {
                // Any call to OnCheckedChanging on this object, whatever its caller, lands in the
                // delegate and the real method body does not run.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(((System.Delegate)(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<Fentania.Actions.CheckAction, System.EventArgs>(value))), typeof(Fentania.Actions.CheckAction), ((object)(this.Instance)), "OnCheckedChanging", typeof(void), new System.Type [] {
                            typeof(System.EventArgs)});
            }
        }
        
        /// <summary>
        /// Fake für alle Instanzmethoden von <see cref="T:Fentania.Actions.CheckAction" />.
        /// </summary>
        public static class AllInstances {
            /// <summary>
            /// Setzt den Stub von CheckAction.CheckedChanged (EventHandler`1).Add(EventHandler`1)".
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Fentania.Actions.CheckAction, System.EventHandler<System.EventArgs>> CheckedChangedAddEventHandlerOfEventArgs {
                // In AllInstances each delegate already takes the CheckAction as its first
                // parameter, so no Uncurrify is needed, and registering with a null instance makes
                // the shim apply to every CheckAction rather than one wrapped object.
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("add_CheckedChanged", 20)]
                set {
                    // Replacing add_CheckedChanged here intercepts += on the CheckedChanged event
                    // of every instance; the first delegate argument tells which object was
                    // subscribed to.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((System.Delegate)(value)), typeof(Fentania.Actions.CheckAction), ((object)(null)), "add_CheckedChanged", typeof(void), new System.Type [] {
                                typeof(System.EventHandler<System.EventArgs>)});
                }
            }
            
            /// <summary>
            /// Setzt den Stub von CheckAction.CheckedChanged (EventHandler`1).Remove(EventHandler`1)".
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Fentania.Actions.CheckAction, System.EventHandler<System.EventArgs>> CheckedChangedRemoveEventHandlerOfEventArgs {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("remove_CheckedChanged", 20)]
                set {
                    // The remove accessor needs its own entry, just as in the per-instance
                    // properties.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((System.Delegate)(value)), typeof(Fentania.Actions.CheckAction), ((object)(null)), "remove_CheckedChanged", typeof(void), new System.Type [] {
                                typeof(System.EventHandler<System.EventArgs>)});
                }
            }
            
            /// <summary>
            /// Setzt den Stub von CheckAction.get_Checked()".
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Fentania.Actions.CheckAction, bool> CheckedGet {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_Checked", 20)]
                set {
                    // Example: ShimCheckAction.AllInstances.CheckedGet = a => true makes Checked
                    // read true on every CheckAction, and the parameter a identifies the object
                    // being read.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((System.Delegate)(value)), typeof(Fentania.Actions.CheckAction), ((object)(null)), "get_Checked", typeof(bool), new System.Type [0]);
                }
            }
            
            /// <summary>
            /// Setzt den Stub von CheckAction.set_Checked(Boolean)".
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Fentania.Actions.CheckAction, bool> CheckedSetBoolean {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_Checked", 20)]
                set {
                    // The delegate gets the target object and the new value, in that order,
                    // matching the instance setter.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((System.Delegate)(value)), typeof(Fentania.Actions.CheckAction), ((object)(null)), "set_Checked", typeof(void), new System.Type [] {
                                typeof(bool)});
                }
            }
            
            /// <summary>
            /// Setzt den Stub von CheckAction.OnCheckedChanged(EventArgs)".
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Fentania.Actions.CheckAction, System.EventArgs> OnCheckedChangedEventArgs {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("OnCheckedChanged", 36)]
                set {
                    // Non-public, so SetShimNonPublicInstance is used, with a null instance to
                    // reach every object.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(((System.Delegate)(value)), typeof(Fentania.Actions.CheckAction), ((object)(null)), "OnCheckedChanged", typeof(void), new System.Type [] {
                                typeof(System.EventArgs)});
                }
            }
            
            /// <summary>
            /// Setzt den Stub von CheckAction.OnCheckedChanging(EventArgs)".
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Fentania.Actions.CheckAction, System.EventArgs> OnCheckedChangingEventArgs {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("OnCheckedChanging", 36)]
                set {
                    // Same as OnCheckedChanged above, for OnCheckedChanging on all instances.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(((System.Delegate)(value)), typeof(Fentania.Actions.CheckAction), ((object)(null)), "OnCheckedChanging", typeof(void), new System.Type [] {
                                typeof(System.EventArgs)});
                }
            }
        }
    }
}
