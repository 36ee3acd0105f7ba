/*
 * Lets a test running inside a ShimsContext redirect the constructor and the Object and
 * ObjectSpace properties of CreateWizardObjectEventArgs to delegates. Per-object properties wrap
 * each delegate with Uncurrify and register it against this.Instance. ConstructorIObjectSpace and
 * the nested AllInstances class register against null and receive the target object as the
 * delegate's first argument. Each registration passes the accessor name, its return type and its
 * parameter types, which together select the member. Members left without a delegate follow the
 * behavior attached to the type through Behavior.
 */
namespace Fentania.Actions.Fakes {
    using Microsoft.QualityTools.Testing.Fakes;
    using System;
    
    
    /// <summary>
    /// Shim für Type <see cref="T:Fentania.Actions.CreateWizardObjectEventArgs" />.
    /// </summary>
    [Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(Fentania.Actions.CreateWizardObjectEventArgs))]
    [System.Diagnostics.DebuggerDisplayAttribute("Shim von CreateWizardObjectEventArgs")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class ShimCreateWizardObjectEventArgs : Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<Fentania.Actions.CreateWizardObjectEventArgs> {
        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="T:Fentania.Actions.Fakes.ShimCreateWizardObjectEventArgs" />-Klasse.
        /// </summary>
        public ShimCreateWizardObjectEventArgs() {
        }
        
        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="T:Fentania.Actions.Fakes.ShimCreateWizardObjectEventArgs" />-Klasse, die eine explizite 
        /// Instanz ausblendet.
        /// </summary>
        /// <param name="instance">Instanz, die vom verdeckten Typ ausgeblendet werden soll.</param>
        public ShimCreateWizardObjectEventArgs(Fentania.Actions.CreateWizardObjectEventArgs instance) : 
                base(instance) {
        }
        
        /// <summary>
        /// Legt das Verhalten auf "Nutzungs-Passthrough" fest.
        /// </summary>
        public static void BehaveAsCurrent() {
            // The behavior is attached to the whole CreateWizardObjectEventArgs type, so it
            // governs unshimmed members of all instances.
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>
        /// Legt das Verhalten auf "nicht implementiert" fest.
        /// </summary>
        public static void BehaveAsNotImplemented() {
            // From then on, reading or writing a member that has no delegate is reported as not
            // implemented, so a test only works with the members it has set.
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        
        /// <summary>
        /// Legt das Verhalten der nicht gesetzten Methoden fest.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior {
            // Write-only, so the attached behavior cannot be read back through this class.
            set {
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(Fentania.Actions.CreateWizardObjectEventArgs), value);
            }
        }
        
        /// <summary>
        /// Setzt den Stub von CreateWizardObjectEventArgs.CreateWizardObjectEventArgs(IObjectSpace)".
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Fentania.Actions.CreateWizardObjectEventArgs, DevExpress.ExpressApp.IObjectSpace> ConstructorIObjectSpace {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 20)]
            set {
                // The only constructor shim offered here takes an IObjectSpace; the delegate
                // receives the new object and the object space, so a test can build the event args
                // without running the real constructor body.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((System.Delegate)(value)), typeof(Fentania.Actions.CreateWizardObjectEventArgs), ((object)(null)), ".ctor", typeof(void), new System.Type [] {
                            typeof(DevExpress.ExpressApp.IObjectSpace)});
            }
        }
        
        /// <summary>
        /// Setzt den Stub von CreateWizardObjectEventArgs.get_Object()".
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object> ObjectGet {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_Object", 20)]
            set {
                // An empty Type array with typeof(object) as the return type selects the Object
                // getter; for example, shim.ObjectGet = () => someObject makes this one instance
                // report someObject.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((System.Delegate)(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<Fentania.Actions.CreateWizardObjectEventArgs, object>(value))), typeof(Fentania.Actions.CreateWizardObjectEventArgs), ((object)(this.Instance)), "get_Object", typeof(object), new System.Type [0]);
            }
        }
        
        /// <summary>
        /// Setzt den Stub von CreateWizardObjectEventArgs.set_Object(Object)".
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<object> ObjectSetObject {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_Object", 20)]
            set {
                // Writes to Object on this instance go to the delegate, so a later read returns
                // the stored value only if ObjectGet is left unshimmed or the test keeps the value
                // itself.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((System.Delegate)(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<Fentania.Actions.CreateWizardObjectEventArgs, object>(value))), typeof(Fentania.Actions.CreateWizardObjectEventArgs), ((object)(this.Instance)), "set_Object", typeof(void), new System.Type [] {
                            typeof(object)});
            }
        }
        
        /// <summary>
        /// Setzt den Stub von CreateWizardObjectEventArgs.get_ObjectSpace()".
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<DevExpress.ExpressApp.IObjectSpace> ObjectSpaceGet {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_ObjectSpace", 20)]
            set {
                // Returns the IObjectSpace seen by code reading ObjectSpace on this instance;
                // other instances are untouched because the registration uses this.Instance.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((System.Delegate)(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<Fentania.Actions.CreateWizardObjectEventArgs, DevExpress.ExpressApp.IObjectSpace>(value))), typeof(Fentania.Actions.CreateWizardObjectEventArgs), ((object)(this.Instance)), "get_ObjectSpace", typeof(DevExpress.ExpressApp.IObjectSpace), new System.Type [0]);
            }
        }
        
        /// <summary>
        /// Setzt den Stub von CreateWizardObjectEventArgs.set_ObjectSpace(IObjectSpace)".
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<DevExpress.ExpressApp.IObjectSpace> ObjectSpaceSetIObjectSpace {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_ObjectSpace", 36)]
            set {
                // The ObjectSpace setter is not public while the getter is, so this one entry goes
                // through SetShimNonPublicInstance.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(((System.Delegate)(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<Fentania.Actions.CreateWizardObjectEventArgs, DevExpress.ExpressApp.IObjectSpace>(value))), typeof(Fentania.Actions.CreateWizardObjectEventArgs), ((object)(this.Instance)), "set_ObjectSpace", typeof(void), new System.Type [] {
                            typeof(DevExpress.ExpressApp.IObjectSpace)});
            }
        }
        
        /// <summary>
        /// Fake für alle Instanzmethoden von <see cref="T:Fentania.Actions.CreateWizardObjectEventArgs" />.
        /// </summary>
        public static class AllInstances {
            /// <summary>
            /// Setzt den Stub von CreateWizardObjectEventArgs.get_Object()".
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Fentania.Actions.CreateWizardObjectEventArgs, object> ObjectGet {
                // Registered with a null instance, so the delegate answers Object reads for every
                // instance, and its first parameter identifies the object being asked.
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_Object", 20)]
                set {
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((System.Delegate)(value)), typeof(Fentania.Actions.CreateWizardObjectEventArgs), ((object)(null)), "get_Object", typeof(object), new System.Type [0]);
                }
            }
            
            /// <summary>
            /// Setzt den Stub von CreateWizardObjectEventArgs.set_Object(Object)".
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Fentania.Actions.CreateWizardObjectEventArgs, object> ObjectSetObject {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_Object", 20)]
                set {
                    // The delegate receives the target object and the assigned value, in that
                    // order.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((System.Delegate)(value)), typeof(Fentania.Actions.CreateWizardObjectEventArgs), ((object)(null)), "set_Object", typeof(void), new System.Type [] {
                                typeof(object)});
                }
            }
            
            /// <summary>
            /// Setzt den Stub von CreateWizardObjectEventArgs.get_ObjectSpace()".
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Fentania.Actions.CreateWizardObjectEventArgs, DevExpress.ExpressApp.IObjectSpace> ObjectSpaceGet {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_ObjectSpace", 20)]
                set {
                    // Supplies ObjectSpace for all instances; a per-object value can still come
                    // from the first parameter.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(((System.Delegate)(value)), typeof(Fentania.Actions.CreateWizardObjectEventArgs), ((object)(null)), "get_ObjectSpace", typeof(DevExpress.ExpressApp.IObjectSpace), new System.Type [0]);
                }
            }
            
            /// <summary>
            /// Setzt den Stub von CreateWizardObjectEventArgs.set_ObjectSpace(IObjectSpace)".
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Fentania.Actions.CreateWizardObjectEventArgs, DevExpress.ExpressApp.IObjectSpace> ObjectSpaceSetIObjectSpace {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_ObjectSpace", 36)]
                set {
                    // Non-public like the per-instance ObjectSpace setter, so it uses
                    // SetShimNonPublicInstance, here with a null instance.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(((System.Delegate)(value)), typeof(Fentania.Actions.CreateWizardObjectEventArgs), ((object)(null)), "set_ObjectSpace", typeof(void), new System.Type [] {
                                typeof(DevExpress.ExpressApp.IObjectSpace)});
                }
            }
        }
    }
}
