namespace Fentania.Fakes {
    using DevExpress.ExpressApp;
    using DevExpress.ExpressApp.Model;
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    using System;
    
    
    /// <summary>FentaniaApplicationModelManager für Microsoft.QualityTools.Testing.Fakes.</summary>
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::Fentania.FentaniaApplicationModelManager))]
    [global::System.Diagnostics.DebuggerDisplayAttribute("Shim von FentaniaApplicationModelManager")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class ShimFentaniaApplicationModelManager : ShimBase<FentaniaApplicationModelManager> {
        
        /// <summary>
        /// Initialisiert eine neue Instanz der ShimFentaniaApplicationModelManager-Klasse, um einen Shim für alle neuen und
        /// abgeleitete Instanzen des Typs <see cref="T:Fentania.FentaniaApplicationModelManager" />.
        /// </summary>
        public ShimFentaniaApplicationModelManager() {
        }
        
        /// <summary>
        /// Initialisiert eine neue Instanz der ShimFentaniaApplicationModelManager-Klasse, um einen Shim für eine bestimmte <see cref="T:Fentania.FentaniaApplicationModelManager" />-Instanz anzufügen.
        /// </summary>
        /// <param name="instance">
        /// Die Instanz, auf die der Shim angefügt wird.
        /// </param>
        public ShimFentaniaApplicationModelManager(FentaniaApplicationModelManager instance) : 
                base(instance) {
        }
        
        /// <summary>Ruft den Shim-Wert für die AddCustomMembersToTypeInfo(IModelApplication)-Methode ab oder legt diesen fest.</summary>
        public FakesDelegates.Action<DevExpress.ExpressApp.Model.IModelApplication> AddCustomMembersToTypeInfoIModelApplication {
            [ShimMethod("AddCustomMembersToTypeInfo", 36)]
            set {
                // Uncurrify turns the test's instance-free delegate into one that also takes the
                // instance, so it fits the instance-scoped registration keyed by this.Instance.
                // The detour is found by name, return type and parameter list, so all three must
                // match the target method exactly or no method is matched.
                ShimRuntime.SetShimNonPublicInstance(FakesExtensions.Uncurrify<FentaniaApplicationModelManager, DevExpress.ExpressApp.Model.IModelApplication>(value), typeof(FentaniaApplicationModelManager), this.Instance, "AddCustomMembersToTypeInfo", typeof(void), new System.Type[] {
                            typeof(DevExpress.ExpressApp.Model.IModelApplication)});
            }
        }
        
        /// <summary>Ruft den Shim-Wert für die Application-Eigenschaft ab oder legt diesen fest.</summary>
        public FakesDelegates.Func<DevExpress.ExpressApp.XafApplication> ApplicationGet {
            [ShimMethod("get_Application", 20)]
            set {
                // A property getter is shimmed through its accessor name and an empty parameter
                // array. The return type must be XafApplication for the lookup to succeed.
                ShimRuntime.SetShimPublicInstance(FakesExtensions.Uncurrify<FentaniaApplicationModelManager, DevExpress.ExpressApp.XafApplication>(value), typeof(FentaniaApplicationModelManager), this.Instance, "get_Application", typeof(DevExpress.ExpressApp.XafApplication), new System.Type[0]);
            }
        }
        
        /// <summary>Ruft den Shim-Wert für die Application_SetXafApplication(XafApplication)-Methode ab oder legt diesen fest.</summary>
        public FakesDelegates.Action<DevExpress.ExpressApp.XafApplication> ApplicationSetXafApplication {
            [ShimMethod("set_Application", 36)]
            set {
                // The setter is registered as non-public while the getter below is public, so each
                // accessor needs its own shim. Setting only ApplicationGet leaves writes to the
                // property going to the real setter.
                ShimRuntime.SetShimNonPublicInstance(FakesExtensions.Uncurrify<FentaniaApplicationModelManager, DevExpress.ExpressApp.XafApplication>(value), typeof(FentaniaApplicationModelManager), this.Instance, "set_Application", typeof(void), new System.Type[] {
                            typeof(DevExpress.ExpressApp.XafApplication)});
            }
        }
        
        /// <summary>Ruft den Standardverhaltenswert für diesen Shim-Typ ab oder legt diesen fest.</summary>
        public static IShimBehavior Behavior {
            set {
                // Attaches the behaviour to the type as a whole, so it applies to every member
                // that has no explicit shim, for all instances, until the shim context ends.
                ShimBehaviors.AttachToType(typeof(FentaniaApplicationModelManager), value);
            }
        }
        
        /// <summary>Ändert die Instanz der Shims.</summary>
        /// <returns>Die geänderten Shims.</returns>
        public ShimFentaniaApplicationModelManager Bind(DevExpress.ExpressApp.IUnchangeableModelProvider target) {
            if ((target == null)) {
                throw new System.ArgumentNullException("target");
            }
            // Redirects the members of IUnchangeableModelProvider on this shimmed instance to the
            // given target. The null check above runs first so a missing target fails here with
            // the parameter name rather than later inside the runtime.
            ShimRuntime.Bind<FentaniaApplicationModelManager, ShimFentaniaApplicationModelManager, DevExpress.ExpressApp.IUnchangeableModelProvider>(this, target);
            return this;
        }
        
        /// <summary>
        /// Behält das aktuelle Verhalten bei, für das der Typ des Shims gilt.
        /// </summary>
        public static void BehaveAsCurrent() {
            // Members without an explicit shim keep running their real code.
            Behavior = ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>
        /// Erzwingt ein fehlgeschlagenes Verhalten, für das der Typ des Shims gilt.
        /// </summary>
        /// <returns>Keins.</returns>
        public static void BehaveAsNotImplemented() {
            // Members without an explicit shim throw when called, which exposes calls a test did
            // not expect.
            Behavior = ShimBehaviors.NotImplemented;
        }

        /// <summary>Ruft den Shim-Wert für die .ctor(XafApplication)-Methode ab oder legt diesen fest.</summary>
        public static FakesDelegates.Action<FentaniaApplicationModelManager, DevExpress.ExpressApp.XafApplication> ConstructorXafApplication {
            [ShimMethodAttribute(".ctor", 20)]
            set {
                // The instance argument is null, so this shim covers every constructor call taking
                // a XafApplication, not just the bound instance. The delegate receives the object
                // being built as its first argument, so the test can initialise that object
                // itself.
                ShimRuntime.SetShimPublicInstance(value, typeof(FentaniaApplicationModelManager), null, ".ctor", typeof(void), new System.Type[] {
                            typeof(DevExpress.ExpressApp.XafApplication)});
            }
        }
        
        /// <summary>Ruft den Shim-Wert für die CustomAddCustomMembersToTypeInfo_Add(EventHandler{CustomAddCustomMembersToTypeInfoEventArgs})-Methode ab oder legt diesen fest.</summary>
        public FakesDelegates.Action<EventHandler<CustomAddCustomMembersToTypeInfoEventArgs>> CustomAddCustomMembersToTypeInfoAddEventHandlerOfCustomAddCustomMembersToTypeInfoEventArgs {
            [ShimMethod("add_CustomAddCustomMembersToTypeInfo", 20)]
            set {
                // Adding and removing handlers are separate accessors. A test that shims only the
                // add accessor still runs the real remove accessor, so the two should be set
                // together when handler bookkeeping matters.
                ShimRuntime.SetShimPublicInstance(FakesExtensions.Uncurrify<FentaniaApplicationModelManager, EventHandler<CustomAddCustomMembersToTypeInfoEventArgs>>(value), typeof(FentaniaApplicationModelManager), this.Instance, "add_CustomAddCustomMembersToTypeInfo", typeof(void), new System.Type[] {
                            typeof(EventHandler<CustomAddCustomMembersToTypeInfoEventArgs>)});
            }
        }
        
        /// <summary>Ruft den Shim-Wert für die CustomAddCustomMembersToTypeInfo_Remove(EventHandler{CustomAddCustomMembersToTypeInfoEventArgs})-Methode ab oder legt diesen fest.</summary>
        public FakesDelegates.Action<EventHandler<CustomAddCustomMembersToTypeInfoEventArgs>> CustomAddCustomMembersToTypeInfoRemoveEventHandlerOfCustomAddCustomMembersToTypeInfoEventArgs {
            [ShimMethod("remove_CustomAddCustomMembersToTypeInfo", 20)]
            set {
                ShimRuntime.SetShimPublicInstance(FakesExtensions.Uncurrify<FentaniaApplicationModelManager, EventHandler<CustomAddCustomMembersToTypeInfoEventArgs>>(value), typeof(FentaniaApplicationModelManager), this.Instance, "remove_CustomAddCustomMembersToTypeInfo", typeof(void), new System.Type[] {
                            typeof(EventHandler<CustomAddCustomMembersToTypeInfoEventArgs>)});
            }
        }
        
        /// <summary>Ruft den Shim-Wert für die ModelCreatorCreated_Add(EventHandler)-Methode ab oder legt diesen fest.</summary>
        public FakesDelegates.Action<System.EventHandler> ModelCreatorCreatedAddEventHandler {
            [ShimMethod("add_ModelCreatorCreated", 20)]
            set {
                ShimRuntime.SetShimPublicInstance(FakesExtensions.Uncurrify<FentaniaApplicationModelManager, System.EventHandler>(value), typeof(FentaniaApplicationModelManager), this.Instance, "add_ModelCreatorCreated", typeof(void), new System.Type[] {
                            typeof(System.EventHandler)});
            }
        }
        
        /// <summary>Ruft den Shim-Wert für die ModelCreatorCreated_Remove(EventHandler)-Methode ab oder legt diesen fest.</summary>
        public FakesDelegates.Action<System.EventHandler> ModelCreatorCreatedRemoveEventHandler {
            [ShimMethod("remove_ModelCreatorCreated", 20)]
            set {
                ShimRuntime.SetShimPublicInstance(FakesExtensions.Uncurrify<FentaniaApplicationModelManager, System.EventHandler>(value), typeof(FentaniaApplicationModelManager), this.Instance, "remove_ModelCreatorCreated", typeof(void), new System.Type[] {
                            typeof(System.EventHandler)});
            }
        }
        
        /// <summary>Ruft den Shim-Wert für die OnCustomAddCustomMembersToTypeInfo(CustomAddCustomMembersToTypeInfoEventArgs)-Methode ab oder legt diesen fest.</summary>
        public FakesDelegates.Action<CustomAddCustomMembersToTypeInfoEventArgs> OnCustomAddCustomMembersToTypeInfoCustomAddCustomMembersToTypeInfoEventArgs {
            [ShimMethod("OnCustomAddCustomMembersToTypeInfo", 36)]
            set {
                // This non-public raiser is shimmed apart from the public add and remove
                // accessors. Replacing it stops the event from reaching any handlers that are
                // already subscribed.
                ShimRuntime.SetShimNonPublicInstance(FakesExtensions.Uncurrify<FentaniaApplicationModelManager, CustomAddCustomMembersToTypeInfoEventArgs>(value), typeof(FentaniaApplicationModelManager), this.Instance, "OnCustomAddCustomMembersToTypeInfo", typeof(void), new System.Type[] {
                            typeof(CustomAddCustomMembersToTypeInfoEventArgs)});
            }
        }
        
        /// <summary>Ruft den Shim-Wert für die OnModelCreatorCreated(EventArgs)-Methode ab oder legt diesen fest.</summary>
        public FakesDelegates.Action<System.EventArgs> OnModelCreatorCreatedEventArgs {
            [ShimMethod("OnModelCreatorCreated", 36)]
            set {
                ShimRuntime.SetShimNonPublicInstance(FakesExtensions.Uncurrify<FentaniaApplicationModelManager, System.EventArgs>(value), typeof(FentaniaApplicationModelManager), this.Instance, "OnModelCreatorCreated", typeof(void), new System.Type[] {
                            typeof(System.EventArgs)});
            }
        }
        
        /// <summary>Ruft den Shim-Wert für die OnUnchangeableLayerCreated(EventArgs)-Methode ab oder legt diesen fest.</summary>
        public FakesDelegates.Action<System.EventArgs> OnUnchangeableLayerCreatedEventArgs {
            [ShimMethod("OnUnchangeableLayerCreated", 36)]
            set {
                ShimRuntime.SetShimNonPublicInstance(FakesExtensions.Uncurrify<FentaniaApplicationModelManager, System.EventArgs>(value), typeof(FentaniaApplicationModelManager), this.Instance, "OnUnchangeableLayerCreated", typeof(void), new System.Type[] {
                            typeof(System.EventArgs)});
            }
        }
        
        /// <summary>Ruft den Shim-Wert für die UnchangeableLayerCreated_Add(EventHandler{EventArgs})-Methode ab oder legt diesen fest.</summary>
        public FakesDelegates.Action<System.EventHandler<System.EventArgs>> UnchangeableLayerCreatedAddEventHandlerOfEventArgs {
            [ShimMethod("add_UnchangeableLayerCreated", 20)]
            set {
                ShimRuntime.SetShimPublicInstance(FakesExtensions.Uncurrify<FentaniaApplicationModelManager, System.EventHandler<System.EventArgs>>(value), typeof(FentaniaApplicationModelManager), this.Instance, "add_UnchangeableLayerCreated", typeof(void), new System.Type[] {
                            typeof(System.EventHandler<System.EventArgs>)});
            }
        }
        
        /// <summary>Ruft den Shim-Wert für die UnchangeableLayerCreated_Remove(EventHandler{EventArgs})-Methode ab oder legt diesen fest.</summary>
        public FakesDelegates.Action<System.EventHandler<System.EventArgs>> UnchangeableLayerCreatedRemoveEventHandlerOfEventArgs {
            [ShimMethod("remove_UnchangeableLayerCreated", 20)]
            set {
                ShimRuntime.SetShimPublicInstance(FakesExtensions.Uncurrify<FentaniaApplicationModelManager, System.EventHandler<System.EventArgs>>(value), typeof(FentaniaApplicationModelManager), this.Instance, "remove_UnchangeableLayerCreated", typeof(void), new System.Type[] {
                            typeof(System.EventHandler<System.EventArgs>)});
            }
        }
        
        /// <summary>Stellt Shims bereit, die auf alle neuen Instanzen und abgeleiteten Instanzen des sicheren Typs anwenden.</summary>
        public static class AllInstances {
            
            /// <summary>Ruft den Shim-Wert für die AddCustomMembersToTypeInfo(IModelApplication)-Methode ab oder legt diesen fest.</summary>
            public static FakesDelegates.Action<FentaniaApplicationModelManager, IModelApplication> AddCustomMembersToTypeInfoIModelApplication {
                [ShimMethodAttribute("AddCustomMembersToTypeInfo", 36)]
                set {
                    // The instance is null, so the detour applies to every instance, including
                    // ones created later. The delegate therefore takes the instance explicitly,
                    // and no Uncurrify is needed.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(FentaniaApplicationModelManager), null, "AddCustomMembersToTypeInfo", typeof(void), new System.Type[] {
                                typeof(DevExpress.ExpressApp.Model.IModelApplication)});
                }
            }
            
            /// <summary>Ruft den Shim-Wert für die Application-Eigenschaft ab oder legt diesen fest.</summary>
            public static FakesDelegates.Func<FentaniaApplicationModelManager, DevExpress.ExpressApp.XafApplication> ApplicationGet {
                [ShimMethodAttribute("get_Application", 20)]
                set {
                    // Same lookup rule as the instance-scoped getter: an accessor name, an empty
                    // parameter list and a matching return type.
                    ShimRuntime.SetShimPublicInstance(value, typeof(FentaniaApplicationModelManager), null, "get_Application", typeof(DevExpress.ExpressApp.XafApplication), new System.Type[0]);
                }
            }
            
            /// <summary>Ruft den Shim-Wert für die Application_SetXafApplication(XafApplication)-Methode ab oder legt diesen fest.</summary>
            public static FakesDelegates.Action<FentaniaApplicationModelManager, DevExpress.ExpressApp.XafApplication> ApplicationSetXafApplication {
                [ShimMethodAttribute("set_Application", 36)]
                set {
                    // The non-public setter is registered separately from the public getter above,
                    // with the same type-wide scope.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(FentaniaApplicationModelManager), null, "set_Application", typeof(void), new System.Type[] {
                                typeof(DevExpress.ExpressApp.XafApplication)});
                }
            }
            
            /// <summary>Ruft den Shim-Wert für die CustomAddCustomMembersToTypeInfo_Add(EventHandler{CustomAddCustomMembersToTypeInfoEventArgs})-Methode ab oder legt diesen fest.</summary>
            public static FakesDelegates.Action<FentaniaApplicationModelManager, EventHandler<CustomAddCustomMembersToTypeInfoEventArgs>> CustomAddCustomMembersToTypeInfoAddEventHandlerOfCustomAddCustomMembersToTypeInfoEventArgs {
                [ShimMethodAttribute("add_CustomAddCustomMembersToTypeInfo", 20)]
                set {
                    ShimRuntime.SetShimPublicInstance(value, typeof(FentaniaApplicationModelManager), null, "add_CustomAddCustomMembersToTypeInfo", typeof(void), new System.Type[] {
                                typeof(EventHandler<CustomAddCustomMembersToTypeInfoEventArgs>)});
                }
            }
            
            /// <summary>Ruft den Shim-Wert für die CustomAddCustomMembersToTypeInfo_Remove(EventHandler{CustomAddCustomMembersToTypeInfoEventArgs})-Methode ab oder legt diesen fest.</summary>
            public static FakesDelegates.Action<FentaniaApplicationModelManager, EventHandler<CustomAddCustomMembersToTypeInfoEventArgs>> CustomAddCustomMembersToTypeInfoRemoveEventHandlerOfCustomAddCustomMembersToTypeInfoEventArgs {
                [ShimMethodAttribute("remove_CustomAddCustomMembersToTypeInfo", 20)]
                set {
                    ShimRuntime.SetShimPublicInstance(value, typeof(FentaniaApplicationModelManager), null, "remove_CustomAddCustomMembersToTypeInfo", typeof(void), new System.Type[] {
                                typeof(EventHandler<CustomAddCustomMembersToTypeInfoEventArgs>)});
                }
            }
            
            /// <summary>Ruft den Shim-Wert für die ModelCreatorCreated_Add(EventHandler)-Methode ab oder legt diesen fest.</summary>
            public static FakesDelegates.Action<FentaniaApplicationModelManager, System.EventHandler> ModelCreatorCreatedAddEventHandler {
                [ShimMethodAttribute("add_ModelCreatorCreated", 20)]
                set {
                    ShimRuntime.SetShimPublicInstance(value, typeof(FentaniaApplicationModelManager), null, "add_ModelCreatorCreated", typeof(void), new System.Type[] {
                                typeof(System.EventHandler)});
                }
            }
            
            /// <summary>Ruft den Shim-Wert für die ModelCreatorCreated_Remove(EventHandler)-Methode ab oder legt diesen fest.</summary>
            public static FakesDelegates.Action<FentaniaApplicationModelManager, System.EventHandler> ModelCreatorCreatedRemoveEventHandler {
                [ShimMethodAttribute("remove_ModelCreatorCreated", 20)]
                set {
                    ShimRuntime.SetShimPublicInstance(value, typeof(FentaniaApplicationModelManager), null, "remove_ModelCreatorCreated", typeof(void), new System.Type[] {
                                typeof(System.EventHandler)});
                }
            }
            
            /// <summary>Ruft den Shim-Wert für die OnCustomAddCustomMembersToTypeInfo(CustomAddCustomMembersToTypeInfoEventArgs)-Methode ab oder legt diesen fest.</summary>
            public static FakesDelegates.Action<FentaniaApplicationModelManager, CustomAddCustomMembersToTypeInfoEventArgs> OnCustomAddCustomMembersToTypeInfoCustomAddCustomMembersToTypeInfoEventArgs {
                [ShimMethodAttribute("OnCustomAddCustomMembersToTypeInfo", 36)]
                set {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(FentaniaApplicationModelManager), null, "OnCustomAddCustomMembersToTypeInfo", typeof(void), new System.Type[] {
                                typeof(CustomAddCustomMembersToTypeInfoEventArgs)});
                }
            }
            
            /// <summary>Ruft den Shim-Wert für die OnModelCreatorCreated(EventArgs)-Methode ab oder legt diesen fest.</summary>
            public static FakesDelegates.Action<FentaniaApplicationModelManager, System.EventArgs> OnModelCreatorCreatedEventArgs {
                [ShimMethodAttribute("OnModelCreatorCreated", 36)]
                set {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(FentaniaApplicationModelManager), null, "OnModelCreatorCreated", typeof(void), new System.Type[] {
                                typeof(System.EventArgs)});
                }
            }
            
            /// <summary>Ruft den Shim-Wert für die OnUnchangeableLayerCreated(EventArgs)-Methode ab oder legt diesen fest.</summary>
            public static FakesDelegates.Action<FentaniaApplicationModelManager, System.EventArgs> OnUnchangeableLayerCreatedEventArgs {
                [ShimMethodAttribute("OnUnchangeableLayerCreated", 36)]
                set {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(FentaniaApplicationModelManager), null, "OnUnchangeableLayerCreated", typeof(void), new System.Type[] {
                                typeof(System.EventArgs)});
                }
            }
            
            /// <summary>Ruft den Shim-Wert für die UnchangeableLayerCreated_Add(EventHandler{EventArgs})-Methode ab oder legt diesen fest.</summary>
            public static FakesDelegates.Action<FentaniaApplicationModelManager, System.EventHandler<System.EventArgs>> UnchangeableLayerCreatedAddEventHandlerOfEventArgs {
                [ShimMethodAttribute("add_UnchangeableLayerCreated", 20)]
                set {
                    ShimRuntime.SetShimPublicInstance(value, typeof(FentaniaApplicationModelManager), null, "add_UnchangeableLayerCreated", typeof(void), new System.Type[] {
                                typeof(System.EventHandler<System.EventArgs>)});
                }
            }
            
            /// <summary>Ruft den Shim-Wert für die UnchangeableLayerCreated_Remove(EventHandler{EventArgs})-Methode ab oder legt diesen fest.</summary>
            public static FakesDelegates.Action<FentaniaApplicationModelManager, System.EventHandler<System.EventArgs>> UnchangeableLayerCreatedRemoveEventHandlerOfEventArgs {
                [ShimMethodAttribute("remove_UnchangeableLayerCreated", 20)]
                set {
                    ShimRuntime.SetShimPublicInstance(value, typeof(FentaniaApplicationModelManager), null, "remove_UnchangeableLayerCreated", typeof(void), new System.Type[] {
                                typeof(System.EventHandler<System.EventArgs>)});
                }
            }
        }
    }
}
