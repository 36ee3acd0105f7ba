/*
 * Lets Microsoft Fakes tests replace members of FentaniaModuleBase with delegates, including its
 * non-public lifecycle hooks and its explicit interface implementations. Each setter passes
 * ShimRuntime the target type, the member name as a string, and the return and parameter types
 * that pick the exact overload. Instance properties on a shim object detour only the object it
 * wraps. The static Behavior, Constructor and AllInstances setters pass a null instance and so
 * reach every FentaniaModuleBase. The Bind overloads redirect a whole interface to another object
 * at once, and, as with all shims, the detours act only inside a ShimsContext.
 */
namespace Fentania.BC.Fakes
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using DevExpress.ExpressApp;
    using DevExpress.ExpressApp.DC;
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    
    
    /// <summary>Shim-Klasse für FentaniaModuleBase.</summary>
    [ShimClass(typeof(global::Fentania.BC.FentaniaModuleBase))]
    [DebuggerDisplay("Shim von FentaniaModuleBase")]
    [DebuggerNonUserCode]
    public class ShimFentaniaModuleBase : ShimBase<FentaniaModuleBase>
    {
        
        /// <summary>Beschreibt das Shim und initialisiert ein neues Exemplar.</summary>
        public ShimFentaniaModuleBase()
        {
        }
        
        /// <summary>Beschreibt das Shim und initialisiert ein neues Exemplar.</summary>
        /// <param name="instance">Das zugrunde liegende Instanz-Shim-Ziel, an das delegiert wird.</param>
        public ShimFentaniaModuleBase(global::Fentania.BC.FentaniaModuleBase instance) : 
                base(instance)
        {
        }
        
        /// <summary>
        /// Makes every unshimmed member of FentaniaModuleBase fall through to the real
        /// implementation, for all instances, until the behavior is changed again.
        /// </summary>
        public static void BehaveAsCurrent()
        {
            ShimFentaniaModuleBase.Behavior = ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>
        /// Makes every unshimmed member of FentaniaModuleBase throw when called, so a test fails
        /// loudly on any call it did not shim on purpose.
        /// </summary>
        public static void BehaveAsNotImplemented()
        {
            ShimFentaniaModuleBase.Behavior = ShimBehaviors.NotImplemented;
        }
        
        /// <summary>
        /// Write-only, so a test cannot read back which behavior is attached. The value is applied
        /// to the type, not to the Instance of one shim object, which is why both Behave methods
        /// above change every object at once.
        /// </summary>
        public static IShimBehavior Behavior
        {
            set
            {
                // Passing the type rather than an instance makes the behavior govern the unshimmed
                // members of all FentaniaModuleBase objects, not only the one this shim wraps.
                ShimBehaviors.AttachToType(typeof(global::Fentania.BC.FentaniaModuleBase), value);
            }
        }
        
        /// <summary>
        /// Redirects the ISupportSetup members of the wrapped instance to target, so one object can
        /// stand in for that whole interface instead of shimming each member. Returning this lets
        /// several Bind calls be chained.
        /// </summary>
        public ShimFentaniaModuleBase Bind(global::DevExpress.ExpressApp.ISupportSetup target)
        {
            // A null target is rejected with ArgumentNullException naming the parameter, before
            // anything is registered with ShimRuntime.
            if ((target == null))
            {
                throw new global::System.ArgumentNullException("target");
            }
            // The type arguments name, in order, the shimmed class, this shim class, and the
            // interface whose members are bound to target.
            ShimRuntime.Bind<global::Fentania.BC.FentaniaModuleBase, ShimFentaniaModuleBase, global::DevExpress.ExpressApp.ISupportSetup>(this, target);
            return this;
        }
        
        /// <summary>
        /// Each overload is chosen by the static type of the argument. An argument whose type
        /// implements several of these interfaces must be cast, or the call is ambiguous.
        /// </summary>
        public ShimFentaniaModuleBase Bind(global::System.ComponentModel.IComponent target)
        {
            if ((target == null))
            {
                throw new global::System.ArgumentNullException("target");
            }
            // Same null check and binding pattern as above, with IComponent as the bound
            // interface.
            ShimRuntime.Bind<global::Fentania.BC.FentaniaModuleBase, ShimFentaniaModuleBase, global::System.ComponentModel.IComponent>(this, target);
            return this;
        }
        
        /// <summary>
        /// Same as the other Bind overloads, for IFentaniaModule members.
        /// </summary>
        public ShimFentaniaModuleBase Bind(global::Fentania.IFentaniaModule target)
        {
            if ((target == null))
            {
                throw new global::System.ArgumentNullException("target");
            }
            ShimRuntime.Bind<global::Fentania.BC.FentaniaModuleBase, ShimFentaniaModuleBase, global::Fentania.IFentaniaModule>(this, target);
            return this;
        }
        
        /// <summary>
        /// A StubIEntityNamespaceProvider from this namespace can serve as target, since it
        /// implements this interface.
        /// </summary>
        public ShimFentaniaModuleBase Bind(global::Fentania.BC.IEntityNamespaceProvider target)
        {
            if ((target == null))
            {
                throw new global::System.ArgumentNullException("target");
            }
            // Registers the binding for this shim's wrapped object only.
            ShimRuntime.Bind<global::Fentania.BC.FentaniaModuleBase, ShimFentaniaModuleBase, global::Fentania.BC.IEntityNamespaceProvider>(this, target);
            return this;
        }
        
        /// <summary>
        /// Binds IApplicationProvider as a whole. Compare
        /// FentaniaBaseIApplicationProviderget_Application below, which detours only that
        /// interface's explicit getter on this instance.
        /// </summary>
        public ShimFentaniaModuleBase Bind(global::Fentania.Base.IApplicationProvider target)
        {
            if ((target == null))
            {
                throw new global::System.ArgumentNullException("target");
            }
            ShimRuntime.Bind<global::Fentania.BC.FentaniaModuleBase, ShimFentaniaModuleBase, global::Fentania.Base.IApplicationProvider>(this, target);
            return this;
        }
        
        /// <summary>
        /// Binds IDisposable, so Dispose calls on the wrapped instance go to target's
        /// implementation.
        /// </summary>
        public ShimFentaniaModuleBase Bind(global::System.IDisposable target)
        {
            if ((target == null))
            {
                throw new global::System.ArgumentNullException("target");
            }
            ShimRuntime.Bind<global::Fentania.BC.FentaniaModuleBase, ShimFentaniaModuleBase, global::System.IDisposable>(this, target);
            return this;
        }
        
        /// <summary>
        /// Static, because a constructor detour cannot belong to an existing instance. The delegate
        /// receives the object under construction and takes the place of the constructor for every
        /// FentaniaModuleBase created while it is set.
        /// </summary>
        public static FakesDelegates.Action<Fentania.BC.FentaniaModuleBase> Constructor
        {
            [ShimMethod(".ctor", 20)]
            set
            {
                // The null instance makes the detour type-wide. typeof(void) is the return type
                // ShimRuntime matches, and because no parameter types follow, the parameterless
                // constructor is the one selected.
                ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.BC.FentaniaModuleBase), null, ".ctor", typeof(void));
            }
        }
        
        /// <summary>
        /// Detours the public EntityNamespace getter for this shim's Instance only, while other
        /// FentaniaModuleBase objects keep their own behavior.
        /// </summary>
        public FakesDelegates.Func<System.String> EntityNamespaceGet
        {
            [ShimMethod("get_EntityNamespace", 20)]
            set
            {
                // Uncurrify wraps the parameterless test delegate in one that takes the instance
                // as its first argument, the shape ShimRuntime calls with. The instance is simply
                // dropped, which works because the detour is tied to this.Instance anyway.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<Fentania.BC.FentaniaModuleBase, System.String>(), typeof(global::Fentania.BC.FentaniaModuleBase), this.Instance, "get_EntityNamespace", typeof(System.String));
            }
        }
        
        /// <summary>
        /// GetLogicControllerTypes is non-public, so it goes through SetShimNonPublicInstance. The
        /// name string and the return type together identify it.
        /// </summary>
        public FakesDelegates.Func<System.Collections.Generic.IEnumerable<System.Type>> GetLogicControllerTypes
        {
            [ShimMethod("GetLogicControllerTypes", 36)]
            set
            {
                // The IEnumerable<Type> return type must match the real method's signature for the
                // detour to be attached.
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<Fentania.BC.FentaniaModuleBase, System.Collections.Generic.IEnumerable<System.Type>>(), typeof(global::Fentania.BC.FentaniaModuleBase), this.Instance, "GetLogicControllerTypes", typeof(System.Collections.Generic.IEnumerable<System.Type>));
            }
        }
        
        /// <summary>
        /// Lets a test control the ModuleTypeList that this one instance returns from the
        /// non-public GetRequiredModuleTypesCore.
        /// </summary>
        public FakesDelegates.Func<ModuleTypeList> GetRequiredModuleTypesCore
        {
            [ShimMethod("GetRequiredModuleTypesCore", 36)]
            set
            {
                // As with the other instance setters, this.Instance limits the detour to the
                // wrapped object.
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<Fentania.BC.FentaniaModuleBase, DevExpress.ExpressApp.ModuleTypeList>(), typeof(global::Fentania.BC.FentaniaModuleBase), this.Instance, "GetRequiredModuleTypesCore", typeof(DevExpress.ExpressApp.ModuleTypeList));
            }
        }
        
        /// <summary>
        /// Detours the non-public OnApplicationSettingUp. The XafApplication suffix in the property
        /// name only records the parameter type.
        /// </summary>
        public FakesDelegates.Action<XafApplication> OnApplicationSettingUpXafApplication
        {
            [ShimMethod("OnApplicationSettingUp", 36)]
            set
            {
                // typeof(XafApplication) after the return type is the parameter list that picks
                // this overload.
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<Fentania.BC.FentaniaModuleBase, DevExpress.ExpressApp.XafApplication>(), typeof(global::Fentania.BC.FentaniaModuleBase), this.Instance, "OnApplicationSettingUp", typeof(void), typeof(DevExpress.ExpressApp.XafApplication));
            }
        }
        
        /// <summary>
        /// Detours the non-public OnApplicationSetupComplete. This is a separate member from the
        /// explicit IFentaniaModule.OnApplicationSetupComplete further down, so intercepting calls
        /// through both needs both properties set.
        /// </summary>
        public FakesDelegates.Action<XafApplication> OnApplicationSetupCompleteXafApplication
        {
            [ShimMethod("OnApplicationSetupComplete", 36)]
            set
            {
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<Fentania.BC.FentaniaModuleBase, DevExpress.ExpressApp.XafApplication>(), typeof(global::Fentania.BC.FentaniaModuleBase), this.Instance, "OnApplicationSetupComplete", typeof(void), typeof(DevExpress.ExpressApp.XafApplication));
            }
        }
        
        /// <summary>
        /// A plain Action, because the hook takes no parameters. Uncurrify with a single type
        /// argument adds only the instance parameter.
        /// </summary>
        public FakesDelegates.Action OnServicesSettingUp
        {
            [ShimMethod("OnServicesSettingUp", 36)]
            set
            {
                // Only typeof(void) follows the name, which selects the overload with no
                // parameters.
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<Fentania.BC.FentaniaModuleBase>(), typeof(global::Fentania.BC.FentaniaModuleBase), this.Instance, "OnServicesSettingUp", typeof(void));
            }
        }
        
        /// <summary>
        /// The delegate receives the same ITypesInfo argument that the real
        /// OnXafTypesInfoSetupComplete would get.
        /// </summary>
        public FakesDelegates.Action<ITypesInfo> OnXafTypesInfoSetupCompleteITypesInfo
        {
            [ShimMethod("OnXafTypesInfoSetupComplete", 36)]
            set
            {
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<Fentania.BC.FentaniaModuleBase, DevExpress.ExpressApp.DC.ITypesInfo>(), typeof(global::Fentania.BC.FentaniaModuleBase), this.Instance, "OnXafTypesInfoSetupComplete", typeof(void), typeof(DevExpress.ExpressApp.DC.ITypesInfo));
            }
        }
        
        /// <summary>
        /// Detours the non-public RegisterServices(XafApplication) for this instance only.
        /// </summary>
        public FakesDelegates.Action<XafApplication> RegisterServicesXafApplication
        {
            [ShimMethod("RegisterServices", 36)]
            set
            {
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<Fentania.BC.FentaniaModuleBase, DevExpress.ExpressApp.XafApplication>(), typeof(global::Fentania.BC.FentaniaModuleBase), this.Instance, "RegisterServices", typeof(void), typeof(DevExpress.ExpressApp.XafApplication));
            }
        }
        
        /// <summary>
        /// Detours the explicit IApplicationProvider.Application getter. An explicit implementation
        /// compiles to a non-public member named with the interface's full name, which is why the
        /// string below is fully qualified.
        /// </summary>
        public FakesDelegates.Func<DevExpress.ExpressApp.XafApplication> FentaniaBaseIApplicationProviderget_Application
        {
            [ShimMethod("Fentania.Base.IApplicationProvider.get_Application", 36)]
            set
            {
                // The name must include the full interface namespace exactly as written, or it
                // will not match the explicit getter.
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<Fentania.BC.FentaniaModuleBase, DevExpress.ExpressApp.XafApplication>(), typeof(global::Fentania.BC.FentaniaModuleBase), this.Instance, "Fentania.Base.IApplicationProvider.get_Application", typeof(DevExpress.ExpressApp.XafApplication));
            }
        }
        
        /// <summary>
        /// Replaces only the explicit IFentaniaModule.OnApplicationSettingUp;
        /// OnApplicationSettingUpXafApplication is a different member and keeps its own behavior.
        /// </summary>
        public FakesDelegates.Action<XafApplication> FentaniaIFentaniaModuleOnApplicationSettingUpXafApplication
        {
            [ShimMethod("Fentania.IFentaniaModule.OnApplicationSettingUp", 36)]
            set
            {
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<Fentania.BC.FentaniaModuleBase, DevExpress.ExpressApp.XafApplication>(), typeof(global::Fentania.BC.FentaniaModuleBase), this.Instance, "Fentania.IFentaniaModule.OnApplicationSettingUp", typeof(void), typeof(DevExpress.ExpressApp.XafApplication));
            }
        }
        
        /// <summary>
        /// Targets the explicit IFentaniaModule.OnApplicationSetupComplete, which stays separate
        /// from OnApplicationSetupCompleteXafApplication above.
        /// </summary>
        public FakesDelegates.Action<XafApplication> FentaniaIFentaniaModuleOnApplicationSetupCompleteXafApplication
        {
            [ShimMethod("Fentania.IFentaniaModule.OnApplicationSetupComplete", 36)]
            set
            {
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<Fentania.BC.FentaniaModuleBase, DevExpress.ExpressApp.XafApplication>(), typeof(global::Fentania.BC.FentaniaModuleBase), this.Instance, "Fentania.IFentaniaModule.OnApplicationSetupComplete", typeof(void), typeof(DevExpress.ExpressApp.XafApplication));
            }
        }
        
        /// <summary>
        /// Explicit IFentaniaModule.OnServicesSettingUp, with no parameters. The non-public
        /// OnServicesSettingUp above needs its own detour.
        /// </summary>
        public FakesDelegates.Action FentaniaIFentaniaModuleOnServicesSettingUp
        {
            [ShimMethod("Fentania.IFentaniaModule.OnServicesSettingUp", 36)]
            set
            {
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<Fentania.BC.FentaniaModuleBase>(), typeof(global::Fentania.BC.FentaniaModuleBase), this.Instance, "Fentania.IFentaniaModule.OnServicesSettingUp", typeof(void));
            }
        }
        
        /// <summary>
        /// Explicit IFentaniaModule.OnXafTypesInfoSetupComplete, distinct from the non-public
        /// member of the same short name.
        /// </summary>
        public FakesDelegates.Action<ITypesInfo> FentaniaIFentaniaModuleOnXafTypesInfoSetupCompleteITypesInfo
        {
            [ShimMethod("Fentania.IFentaniaModule.OnXafTypesInfoSetupComplete", 36)]
            set
            {
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<Fentania.BC.FentaniaModuleBase, DevExpress.ExpressApp.DC.ITypesInfo>(), typeof(global::Fentania.BC.FentaniaModuleBase), this.Instance, "Fentania.IFentaniaModule.OnXafTypesInfoSetupComplete", typeof(void), typeof(DevExpress.ExpressApp.DC.ITypesInfo));
            }
        }
        
        /// <summary>
        /// Explicit IFentaniaModule.RegisterServices. It only runs when code calls RegisterServices
        /// through an IFentaniaModule reference.
        /// </summary>
        public FakesDelegates.Action<XafApplication> FentaniaIFentaniaModuleRegisterServicesXafApplication
        {
            [ShimMethod("Fentania.IFentaniaModule.RegisterServices", 36)]
            set
            {
                // Same non-public lookup by fully qualified name, with XafApplication as the one
                // parameter.
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<Fentania.BC.FentaniaModuleBase, DevExpress.ExpressApp.XafApplication>(), typeof(global::Fentania.BC.FentaniaModuleBase), this.Instance, "Fentania.IFentaniaModule.RegisterServices", typeof(void), typeof(DevExpress.ExpressApp.XafApplication));
            }
        }
        
        /// <summary>
        /// Definiert die Shim-Verhaltensweise für alle Instanzen der Shim-Klasse für <see cref = "T:Fentania.BC.FentaniaModuleBase" />.
        /// </summary>
        public static class AllInstances
        {
            /// <summary>
            /// Type-wide counterpart of the instance EntityNamespaceGet. Here the delegate takes
            /// the FentaniaModuleBase explicitly as its first argument, so no Uncurrify is needed
            /// and the test can tell objects apart.
            /// </summary>
            public static FakesDelegates.Func<global::Fentania.BC.FentaniaModuleBase, System.String> EntityNamespaceGet
            {
                [ShimMethod("get_EntityNamespace", 20)]
                set
                {
                    // The null instance is what applies this detour to every FentaniaModuleBase
                    // rather than to one object.
                    ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.BC.FentaniaModuleBase), null, "get_EntityNamespace", typeof(System.String));
                }
            }
            
            /// <summary>
            /// Replaces GetLogicControllerTypes for all instances, and the delegate gets the
            /// receiving object first.
            /// </summary>
            public static FakesDelegates.Func<global::Fentania.BC.FentaniaModuleBase, System.Collections.Generic.IEnumerable<System.Type>> GetLogicControllerTypes
            {
                [ShimMethod("GetLogicControllerTypes", 36)]
                set
                {
                    // Non-public lookup, like the instance version, with no target instance.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.BC.FentaniaModuleBase), null, "GetLogicControllerTypes", typeof(System.Collections.Generic.IEnumerable<System.Type>));
                }
            }
            
            /// <summary>
            /// Type-wide detour of GetRequiredModuleTypesCore, returning the ModuleTypeList for
            /// whichever instance is passed in.
            /// </summary>
            public static FakesDelegates.Func<global::Fentania.BC.FentaniaModuleBase, DevExpress.ExpressApp.ModuleTypeList> GetRequiredModuleTypesCore
            {
                [ShimMethod("GetRequiredModuleTypesCore", 36)]
                set
                {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.BC.FentaniaModuleBase), null, "GetRequiredModuleTypesCore", typeof(DevExpress.ExpressApp.ModuleTypeList));
                }
            }
            
            /// <summary>
            /// For every instance, the delegate receives the module first and then the
            /// XafApplication passed to OnApplicationSettingUp.
            /// </summary>
            public static FakesDelegates.Action<global::Fentania.BC.FentaniaModuleBase, DevExpress.ExpressApp.XafApplication> OnApplicationSettingUpXafApplication
            {
                [ShimMethod("OnApplicationSettingUp", 36)]
                set
                {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.BC.FentaniaModuleBase), null, "OnApplicationSettingUp", typeof(void), typeof(DevExpress.ExpressApp.XafApplication));
                }
            }
            
            /// <summary>
            /// All-instances form of the non-public OnApplicationSetupComplete.
            /// </summary>
            public static FakesDelegates.Action<global::Fentania.BC.FentaniaModuleBase, DevExpress.ExpressApp.XafApplication> OnApplicationSetupCompleteXafApplication
            {
                [ShimMethod("OnApplicationSetupComplete", 36)]
                set
                {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.BC.FentaniaModuleBase), null, "OnApplicationSetupComplete", typeof(void), typeof(DevExpress.ExpressApp.XafApplication));
                }
            }
            
            /// <summary>
            /// The hook has no parameters, so the delegate takes only the module instance.
            /// </summary>
            public static FakesDelegates.Action<global::Fentania.BC.FentaniaModuleBase> OnServicesSettingUp
            {
                [ShimMethod("OnServicesSettingUp", 36)]
                set
                {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.BC.FentaniaModuleBase), null, "OnServicesSettingUp", typeof(void));
                }
            }
            
            /// <summary>
            /// All-instances form of OnXafTypesInfoSetupComplete, receiving the module and the
            /// ITypesInfo.
            /// </summary>
            public static FakesDelegates.Action<global::Fentania.BC.FentaniaModuleBase, DevExpress.ExpressApp.DC.ITypesInfo> OnXafTypesInfoSetupCompleteITypesInfo
            {
                [ShimMethod("OnXafTypesInfoSetupComplete", 36)]
                set
                {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.BC.FentaniaModuleBase), null, "OnXafTypesInfoSetupComplete", typeof(void), typeof(DevExpress.ExpressApp.DC.ITypesInfo));
                }
            }
            
            /// <summary>
            /// All-instances form of RegisterServices, receiving the module and the XafApplication.
            /// </summary>
            public static FakesDelegates.Action<global::Fentania.BC.FentaniaModuleBase, DevExpress.ExpressApp.XafApplication> RegisterServicesXafApplication
            {
                [ShimMethod("RegisterServices", 36)]
                set
                {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.BC.FentaniaModuleBase), null, "RegisterServices", typeof(void), typeof(DevExpress.ExpressApp.XafApplication));
                }
            }
            
            /// <summary>
            /// Type-wide detour of the explicit IApplicationProvider.Application getter, where the
            /// delegate returns the XafApplication for the given module.
            /// </summary>
            public static FakesDelegates.Func<global::Fentania.BC.FentaniaModuleBase, DevExpress.ExpressApp.XafApplication> FentaniaBaseIApplicationProviderget_Application
            {
                [ShimMethod("Fentania.Base.IApplicationProvider.get_Application", 36)]
                set
                {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.BC.FentaniaModuleBase), null, "Fentania.Base.IApplicationProvider.get_Application", typeof(DevExpress.ExpressApp.XafApplication));
                }
            }
            
            /// <summary>
            /// Explicit IFentaniaModule.OnApplicationSettingUp for every instance, separate from
            /// the non-public OnApplicationSettingUpXafApplication above.
            /// </summary>
            public static FakesDelegates.Action<global::Fentania.BC.FentaniaModuleBase, DevExpress.ExpressApp.XafApplication> FentaniaIFentaniaModuleOnApplicationSettingUpXafApplication
            {
                [ShimMethod("Fentania.IFentaniaModule.OnApplicationSettingUp", 36)]
                set
                {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.BC.FentaniaModuleBase), null, "Fentania.IFentaniaModule.OnApplicationSettingUp", typeof(void), typeof(DevExpress.ExpressApp.XafApplication));
                }
            }
            
            /// <summary>
            /// Explicit IFentaniaModule.OnApplicationSetupComplete for every instance.
            /// </summary>
            public static FakesDelegates.Action<global::Fentania.BC.FentaniaModuleBase, DevExpress.ExpressApp.XafApplication> FentaniaIFentaniaModuleOnApplicationSetupCompleteXafApplication
            {
                [ShimMethod("Fentania.IFentaniaModule.OnApplicationSetupComplete", 36)]
                set
                {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.BC.FentaniaModuleBase), null, "Fentania.IFentaniaModule.OnApplicationSetupComplete", typeof(void), typeof(DevExpress.ExpressApp.XafApplication));
                }
            }
            
            /// <summary>
            /// Explicit IFentaniaModule.OnServicesSettingUp for every instance, taking only the
            /// module.
            /// </summary>
            public static FakesDelegates.Action<global::Fentania.BC.FentaniaModuleBase> FentaniaIFentaniaModuleOnServicesSettingUp
            {
                [ShimMethod("Fentania.IFentaniaModule.OnServicesSettingUp", 36)]
                set
                {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.BC.FentaniaModuleBase), null, "Fentania.IFentaniaModule.OnServicesSettingUp", typeof(void));
                }
            }
            
            /// <summary>
            /// Explicit IFentaniaModule.OnXafTypesInfoSetupComplete for every instance.
            /// </summary>
            public static FakesDelegates.Action<global::Fentania.BC.FentaniaModuleBase, DevExpress.ExpressApp.DC.ITypesInfo> FentaniaIFentaniaModuleOnXafTypesInfoSetupCompleteITypesInfo
            {
                [ShimMethod("Fentania.IFentaniaModule.OnXafTypesInfoSetupComplete", 36)]
                set
                {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.BC.FentaniaModuleBase), null, "Fentania.IFentaniaModule.OnXafTypesInfoSetupComplete", typeof(void), typeof(DevExpress.ExpressApp.DC.ITypesInfo));
                }
            }
            
            /// <summary>
            /// Explicit IFentaniaModule.RegisterServices for every instance.
            /// </summary>
            public static FakesDelegates.Action<global::Fentania.BC.FentaniaModuleBase, DevExpress.ExpressApp.XafApplication> FentaniaIFentaniaModuleRegisterServicesXafApplication
            {
                [ShimMethod("Fentania.IFentaniaModule.RegisterServices", 36)]
                set
                {
                    // The fully qualified name selects the explicit implementation, and the null
                    // instance makes the detour type-wide.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.BC.FentaniaModuleBase), null, "Fentania.IFentaniaModule.RegisterServices", typeof(void), typeof(DevExpress.ExpressApp.XafApplication));
                }
            }
        }
    }
}
