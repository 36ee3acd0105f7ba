/*
 * Lets tests replace members of Fentania.FentaniaModule with their own delegates under Microsoft
 * Fakes, where shims take effect only while a ShimsContext is open. Each write-only property hands
 * its delegate to ShimRuntime together with the target member's name, return type and parameter
 * types, and that triple picks the overload to detour. Properties on ShimFentaniaModule either
 * register against base.Instance, so they affect one wrapped module, or are static and cover the
 * static members, the constructors and the static constructor. The nested AllInstances class
 * registers the same instance members with a null instance, so its delegates take the module as
 * first argument and apply to every FentaniaModule. Behavior and its two helpers set what
 * unshimmed members of the type do, and the Bind overloads route interface members to another
 * object.
 */
namespace Fentania.Fakes
{
    /// <summary>Stellt einen Shim für die Klasse <see cref="T:Fentania.FentaniaModule" /> bereit.</summary>
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::Fentania.FentaniaModule))]
    [global::System.Diagnostics.DebuggerDisplay("Shim von FentaniaModule")]
    [global::System.Diagnostics.DebuggerNonUserCode()]
    public  class ShimFentaniaModule : global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<global::Fentania.FentaniaModule>
    {
        /// <summary>Erstellt eine neue untergeordnete FentaniaModule, die externe Methoden ohne Rumpf aufruft.</summary>
        public ShimFentaniaModule()
        {
        }

        /// <summary>Erstellt einen neue Shim für eine andere vorhandene Instanz.</summary>
        /// <param name="instance">Die ursprüngliche Instanz.</param>
        public ShimFentaniaModule(global::Fentania.FentaniaModule instance)
            : base(instance)
        {
        }

        /// <summary>Sets the shim delegate to use when the method <see cref="M:Fentania.FentaniaModule.AddGeneratorUpdaters(DevExpress.ExpressApp.Model.Core.ModelNodesGeneratorUpdaters)" /> is called.</summary>
        public  global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.Model.Core.ModelNodesGeneratorUpdaters> AddGeneratorUpdatersModelNodesGeneratorUpdaters
        {
            // The attribute records which member and visibility this setter stands for. Its name
            // and flags match the arguments passed to SetShimPublicInstance below, so an edit to
            // one has to be made to the other as well.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("AddGeneratorUpdaters", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public)]
            set
            {
                // Uncurrify turns the Action<ModelNodesGeneratorUpdaters> into a delegate whose
                // first parameter is the FentaniaModule, which is the shape the runtime calls.
                // Passing base.Instance limits the detour to this one module, and the void return
                // type plus the one-element parameter array select the overload that takes a
                // ModelNodesGeneratorUpdaters.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.FentaniaModule, global::DevExpress.ExpressApp.Model.Core.ModelNodesGeneratorUpdaters>(value), typeof(global::Fentania.FentaniaModule), base.Instance, "AddGeneratorUpdaters", typeof(void), new global::System.Type[] { typeof(global::DevExpress.ExpressApp.Model.Core.ModelNodesGeneratorUpdaters) });
            }
        }

        /// <summary>Sets the shim delegate to use when the getter of the property <see cref="P:Fentania.FentaniaModule.Application" /> is called.</summary>
        public static   global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.XafApplication> ApplicationGet
        {
            // Uses the Static and Public flags because get_Application is the getter of a static
            // property, unlike the instance methods around it.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_Application", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public)]
            set
            {
                // There is no receiver for a static getter, so the Func<XafApplication> is
                // registered as it is, without Uncurrify and without an instance. The empty
                // Type[0] states that the getter has no parameters, and every read of
                // FentaniaModule.Application then yields whatever the delegate returns.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(global::Fentania.FentaniaModule), "get_Application", typeof(global::DevExpress.ExpressApp.XafApplication), new global::System.Type[0]);
            }
        }

        /// <summary>Sets the shim delegate to use when the setter of the property <see cref="P:Fentania.FentaniaModule.Application" /> is called.</summary>
        public static   global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.XafApplication> ApplicationSetXafApplication
        {
            // The setter of the same static property is NonPublic while its getter is Public. The
            // two halves of Application therefore go through different runtime calls and need
            // separate shims.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_Application", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.NonPublic)]
            set
            {
                // SetShimNonPublicStatic is required because set_Application is not public. The
                // delegate receives the XafApplication being assigned, and because it takes the
                // setter's place, nothing is stored unless the delegate does the storing itself.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicStatic(value, typeof(global::Fentania.FentaniaModule), "set_Application", typeof(void), new global::System.Type[] { typeof(global::DevExpress.ExpressApp.XafApplication) });
            }
        }

        /// <summary>Sets the shim delegate to use when the method <see cref="M:Fentania.FentaniaModule.Application_CustomProcessShortcut(System.Object,DevExpress.ExpressApp.CustomProcessShortcutEventArgs)" /> is called.</summary>
        public  global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Object, global::DevExpress.ExpressApp.CustomProcessShortcutEventArgs> Application_CustomProcessShortcutObjectCustomProcessShortcutEventArgs
        {
            // Application_CustomProcessShortcut is a non-public instance method, so the flags are
            // Instance and NonPublic.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Application_CustomProcessShortcut", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic)]
            set
            {
                // The two type arguments after FentaniaModule mirror the (object,
                // CustomProcessShortcutEventArgs) parameters. The Type array lists them in the
                // same order, and reordering either one would describe a signature the module does
                // not have.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.FentaniaModule, global::System.Object, global::DevExpress.ExpressApp.CustomProcessShortcutEventArgs>(value), typeof(global::Fentania.FentaniaModule), base.Instance, "Application_CustomProcessShortcut", typeof(void), new global::System.Type[] { typeof(global::System.Object), typeof(global::DevExpress.ExpressApp.CustomProcessShortcutEventArgs) });
            }
        }

        /// <summary>Instructs all shims of type <see cref="T:Fentania.FentaniaModule" /> to delegate as appropriate to the current context.</summary>
        public static   void BehaveAsCurrent()
        {
            // Goes through the static Behavior setter, so it replaces any fallback attached to
            // FentaniaModule earlier. It affects every instance of the type, not only the one this
            // shim wraps.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }

        /// <summary>Instructs all shims of type <see cref="T:Fentania.FentaniaModule" /> to throw <see cref="T:Microsoft.QualityTools.Testing.Fakes.ShimNotImplementedException" />.</summary>
        public static   void BehaveAsNotImplemented()
        {
            // Takes the same path as BehaveAsCurrent, so whichever of the two is called last
            // decides what unshimmed FentaniaModule members do.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }

        /// <summary>Sets the shim specified by a custom function to use when a shim is called whose behavior has not been specified.</summary>
        public static   global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
        {
            // The property has no getter, so the behavior that is currently attached cannot be
            // read back through this class.
            set
            {
                // AttachToType is keyed on typeof(FentaniaModule) rather than on base.Instance, so
                // the chosen behavior is shared by all modules for members that have no delegate
                // of their own.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::Fentania.FentaniaModule), value);
            }
        }

        /// <summary>Binds the shim to the specified instance.</summary>
        /// <returns>The shim object.</returns>
        /// <param name="target">The ISupportSetup instance to bind to.</param>
        public  global::Fentania.Fakes.ShimFentaniaModule Bind(global::DevExpress.ExpressApp.ISupportSetup target)
        {
            // The check runs before anything is registered, so a null target raises
            // ArgumentNullException and leaves the runtime unchanged.
            if (target == null)
            {
                throw new global::System.ArgumentNullException("target");
            }
            // ShimRuntime.Bind ties this shim to target through ISupportSetup, so calls to that
            // interface's members on the shimmed module are served by target. The three type
            // arguments name the shimmed type, this shim type and the interface whose members are
            // routed.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.FentaniaModule, global::Fentania.Fakes.ShimFentaniaModule, global::DevExpress.ExpressApp.ISupportSetup>(this, target);
            // Returns this, so the Bind calls for ISupportSetup, IComponent and IDisposable can be
            // chained on one shim.
            return this;
        }

        /// <summary>Binds the shim to the specified instance.</summary>
        /// <returns>The shim object.</returns>
        /// <param name="target">The IComponent instance to bind to.</param>
        public  global::Fentania.Fakes.ShimFentaniaModule Bind(global::System.ComponentModel.IComponent target)
        {
            // Applies the same null rule as the ISupportSetup overload, and it fails before any
            // binding happens.
            if (target == null)
            {
                throw new global::System.ArgumentNullException("target");
            }
            // Works like the ISupportSetup binding but uses IComponent. The overloads differ only
            // in the interface type argument, so binding several interfaces means one Bind call
            // per interface.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.FentaniaModule, global::Fentania.Fakes.ShimFentaniaModule, global::System.ComponentModel.IComponent>(this, target);
            return this;
        }

        /// <summary>Binds the shim to the specified instance.</summary>
        /// <returns>The shim object.</returns>
        /// <param name="target">The IDisposable instance to bind to.</param>
        public  global::Fentania.Fakes.ShimFentaniaModule Bind(global::System.IDisposable target)
        {
            // A null target is rejected here as in the other two overloads.
            if (target == null)
            {
                throw new global::System.ArgumentNullException("target");
            }
            // Through IDisposable this covers the parameterless Dispose called via the interface.
            // The DisposeBoolean property further down shims the separate Dispose(bool) overload.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.FentaniaModule, global::Fentania.Fakes.ShimFentaniaModule, global::System.IDisposable>(this, target);
            return this;
        }

        /// <summary>Sets the shim delegate to use when the method <see cref="M:Fentania.FentaniaModule.CollectAndRegisterEntities" /> is called.</summary>
        public  global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action CollectAndRegisterEntities
        {
            // CollectAndRegisterEntities is a non-public instance method with no parameters.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("CollectAndRegisterEntities", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic)]
            set
            {
                // With no parameters, Uncurrify has only the FentaniaModule type argument and the
                // parameter list is the empty Type[0]. The plain Action is wrapped so that the
                // runtime can still call it with the module instance.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.FentaniaModule>(value), typeof(global::Fentania.FentaniaModule), base.Instance, "CollectAndRegisterEntities", typeof(void), new global::System.Type[0]);
            }
        }

        /// <summary>Sets the shim delegate to use when the constructor <see cref="M:Fentania.FentaniaModule.#ctor" /> is called.</summary>
        public static  global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.FentaniaModule> Constructor
        {
            // Constructors are instance members, so the flags are Instance and Public even though
            // the property itself is static.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public)]
            set
            {
                // Passes null instead of base.Instance because no instance exists before
                // construction. The Action<FentaniaModule> receives the module being built, and
                // because it replaces the parameterless constructor, that constructor's own body
                // does not run while the shim is set.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.FentaniaModule), null, ".ctor", typeof(void), new global::System.Type[0]);
            }
        }

        /// <summary>Sets the shim delegate to use when the method <see cref="M:Fentania.FentaniaModule.CustomizeLogics(DevExpress.ExpressApp.DC.CustomLogics)" /> is called.</summary>
        public  global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.DC.CustomLogics> CustomizeLogicsCustomLogics
        {
            // CustomizeLogics is public, so its registration goes through SetShimPublicInstance.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("CustomizeLogics", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public)]
            set
            {
                // The single typeof(CustomLogics) entry matches the one parameter, and the
                // delegate receives the same CustomLogics argument that the caller passes in.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.FentaniaModule, global::DevExpress.ExpressApp.DC.CustomLogics>(value), typeof(global::Fentania.FentaniaModule), base.Instance, "CustomizeLogics", typeof(void), new global::System.Type[] { typeof(global::DevExpress.ExpressApp.DC.CustomLogics) });
            }
        }

        /// <summary>Sets the shim delegate to use when the method <see cref="M:Fentania.FentaniaModule.Dispose(System.Boolean)" /> is called.</summary>
        public  global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Boolean> DisposeBoolean
        {
            // This Dispose is the non-public overload that takes a Boolean, which is why the flags
            // say NonPublic.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Dispose", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic)]
            set
            {
                // The typeof(Boolean) entry selects Dispose(bool). The parameterless Dispose is
                // not affected here; it is reachable through the IDisposable Bind overload
                // instead.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.FentaniaModule, global::System.Boolean>(value), typeof(global::Fentania.FentaniaModule), base.Instance, "Dispose", typeof(void), new global::System.Type[] { typeof(global::System.Boolean) });
            }
        }

        /// <summary>Sets the shim delegate to use when the method <see cref="M:Fentania.FentaniaModule.ExtendModelInterfaces(DevExpress.ExpressApp.Model.ModelInterfaceExtenders)" /> is called.</summary>
        public  global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.Model.ModelInterfaceExtenders> ExtendModelInterfacesModelInterfaceExtenders
        {
            // ExtendModelInterfaces is a public instance method with one ModelInterfaceExtenders
            // parameter.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("ExtendModelInterfaces", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public)]
            set
            {
                // The delegate receives the ModelInterfaceExtenders that the caller hands to the
                // module. The instance is bound through Uncurrify exactly as for the other
                // single-argument methods.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.FentaniaModule, global::DevExpress.ExpressApp.Model.ModelInterfaceExtenders>(value), typeof(global::Fentania.FentaniaModule), base.Instance, "ExtendModelInterfaces", typeof(void), new global::System.Type[] { typeof(global::DevExpress.ExpressApp.Model.ModelInterfaceExtenders) });
            }
        }

        /// <summary>Sets the shim delegate to use when the method <see cref="M:Fentania.FentaniaModule.GetDeclaredExportedTypes" /> is called.</summary>
        public  global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Collections.Generic.IEnumerable<global::System.Type>> GetDeclaredExportedTypes
        {
            // GetDeclaredExportedTypes is non-public and returns a value, so this property is a
            // Func rather than an Action.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetDeclaredExportedTypes", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic)]
            set
            {
                // The return type typeof(IEnumerable<Type>) must match the real method exactly for
                // the overload to be found. Whatever sequence the delegate returns becomes the
                // result callers of GetDeclaredExportedTypes see.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.FentaniaModule, global::System.Collections.Generic.IEnumerable<global::System.Type>>(value), typeof(global::Fentania.FentaniaModule), base.Instance, "GetDeclaredExportedTypes", typeof(global::System.Collections.Generic.IEnumerable<global::System.Type>), new global::System.Type[0]);
            }
        }

        /// <summary>Sets the shim delegate to use when the method <see cref="M:Fentania.FentaniaModule.GetXafResourceLocalizerTypes" /> is called.</summary>
        public  global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Collections.Generic.ICollection<global::System.Type>> GetXafResourceLocalizerTypes
        {
            // Unlike GetDeclaredExportedTypes this method is public, so the flags and the runtime
            // call differ even though both take no parameters.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetXafResourceLocalizerTypes", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public)]
            set
            {
                // The result type here is ICollection<Type>, not IEnumerable<Type>, and both the
                // Func type argument and the typeof passed as return type carry it.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.FentaniaModule, global::System.Collections.Generic.ICollection<global::System.Type>>(value), typeof(global::Fentania.FentaniaModule), base.Instance, "GetXafResourceLocalizerTypes", typeof(global::System.Collections.Generic.ICollection<global::System.Type>), new global::System.Type[0]);
            }
        }

        /// <summary>Sets the shim delegate to use when the method <see cref="M:Fentania.FentaniaModule.InitializeComponent" /> is called.</summary>
        public  global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action InitializeComponent
        {
            // InitializeComponent is a non-public, parameterless instance method, so it is
            // registered like CollectAndRegisterEntities.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("InitializeComponent", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic)]
            set
            {
                // The plain Action ignores its receiver, and Uncurrify supplies the slot for the
                // module so the runtime can invoke it.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.FentaniaModule>(value), typeof(global::Fentania.FentaniaModule), base.Instance, "InitializeComponent", typeof(void), new global::System.Type[0]);
            }
        }

        /// <summary>Sets the shim delegate to use when the method <see cref="M:Fentania.FentaniaModule.OnApplicationSettingUp(DevExpress.ExpressApp.XafApplication)" /> is called.</summary>
        public  global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.XafApplication> OnApplicationSettingUpXafApplication
        {
            // OnApplicationSettingUp, OnApplicationSetupComplete and OnXafTypesInfoSetupComplete
            // share the same shape: non-public, void, and one XafApplication parameter.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("OnApplicationSettingUp", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic)]
            set
            {
                // Because the three methods share a shape, only the name string tells them apart.
                // A copied property must have its name changed in both the attribute and this
                // call, or it silently shims a sibling method.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.FentaniaModule, global::DevExpress.ExpressApp.XafApplication>(value), typeof(global::Fentania.FentaniaModule), base.Instance, "OnApplicationSettingUp", typeof(void), new global::System.Type[] { typeof(global::DevExpress.ExpressApp.XafApplication) });
            }
        }

        /// <summary>Sets the shim delegate to use when the method <see cref="M:Fentania.FentaniaModule.OnApplicationSetupComplete(DevExpress.ExpressApp.XafApplication)" /> is called.</summary>
        public  global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.XafApplication> OnApplicationSetupCompleteXafApplication
        {
            // The flags here are the same as for OnApplicationSettingUp, and only the name in
            // quotes selects OnApplicationSetupComplete.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("OnApplicationSetupComplete", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic)]
            set
            {
                // The delegate receives the XafApplication passed to OnApplicationSetupComplete
                // for this module only, because base.Instance is given.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.FentaniaModule, global::DevExpress.ExpressApp.XafApplication>(value), typeof(global::Fentania.FentaniaModule), base.Instance, "OnApplicationSetupComplete", typeof(void), new global::System.Type[] { typeof(global::DevExpress.ExpressApp.XafApplication) });
            }
        }

        /// <summary>Sets the shim delegate to use when the method <see cref="M:Fentania.FentaniaModule.OnXafTypesInfoSetupComplete(DevExpress.ExpressApp.XafApplication)" /> is called.</summary>
        public  global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.XafApplication> OnXafTypesInfoSetupCompleteXafApplication
        {
            // This is the third of the XafApplication hooks and uses the same flags as the two
            // above.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("OnXafTypesInfoSetupComplete", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic)]
            set
            {
                // The registration for OnXafTypesInfoSetupComplete differs from its siblings only
                // in the method name string.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.FentaniaModule, global::DevExpress.ExpressApp.XafApplication>(value), typeof(global::Fentania.FentaniaModule), base.Instance, "OnXafTypesInfoSetupComplete", typeof(void), new global::System.Type[] { typeof(global::DevExpress.ExpressApp.XafApplication) });
            }
        }

        /// <summary>Sets the shim delegate to use when the method <see cref="M:Fentania.FentaniaModule.Setup(DevExpress.ExpressApp.XafApplication)" /> is called.</summary>
        public  global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.XafApplication> SetupXafApplication
        {
            // Setup takes an XafApplication like the three hooks above, but it is public and
            // therefore uses Public flags.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Setup", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public)]
            set
            {
                // SetShimPublicInstance is used here, where the non-public hooks use
                // SetShimNonPublicInstance. Mixing the two up would point the runtime at the wrong
                // visibility.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.FentaniaModule, global::DevExpress.ExpressApp.XafApplication>(value), typeof(global::Fentania.FentaniaModule), base.Instance, "Setup", typeof(void), new global::System.Type[] { typeof(global::DevExpress.ExpressApp.XafApplication) });
            }
        }

        /// <summary>Sets the shim delegate to use when the static constructor of this type is called.</summary>
        public static   global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action StaticConstructor
        {
            // The static constructor is named ".cctor" with Static and NonPublic flags.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".cctor", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.NonPublic)]
            set
            {
                // No instance and no parameters are passed. The static constructor runs at most
                // once per application domain, so this delegate matters only when it is set before
                // FentaniaModule is first used.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicStatic(value, typeof(global::Fentania.FentaniaModule), ".cctor", typeof(void), new global::System.Type[0]);
            }
        }

        /// <summary>Sets the shim delegate to use when the method <see cref="M:Fentania.FentaniaModule.&lt;Setup&gt;b__2(System.Object,DevExpress.ExpressApp.SetupEventArgs)" /> is called.</summary>
        public  global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Object, global::DevExpress.ExpressApp.SetupEventArgs> _Setupb__2ObjectSetupEventArgs
        {
            // The member name "<Setup>b__2" is used as it stands, and the string must match it
            // character for character, angle brackets included.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("<Setup>b__2", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic)]
            set
            {
                // The parameters are (object, SetupEventArgs), registered per instance and
                // non-public. The order of the Uncurrify type arguments and of the Type array must
                // agree.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.FentaniaModule, global::System.Object, global::DevExpress.ExpressApp.SetupEventArgs>(value), typeof(global::Fentania.FentaniaModule), base.Instance, "<Setup>b__2", typeof(void), new global::System.Type[] { typeof(global::System.Object), typeof(global::DevExpress.ExpressApp.SetupEventArgs) });
            }
        }

        /// <summary>Sets the shim delegate to use when the method <see cref="M:Fentania.FentaniaModule.&lt;Setup&gt;b__3(System.Object,System.EventArgs)" /> is called.</summary>
        public  global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Object, global::System.EventArgs> _Setupb__3ObjectEventArgs
        {
            // "<Setup>b__3" differs from "<Setup>b__2" in its second parameter, which is a plain
            // EventArgs.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("<Setup>b__3", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic)]
            set
            {
                // The typeof(EventArgs) entry, and not SetupEventArgs, is what binds this property
                // to "<Setup>b__3" rather than to its neighbour.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.FentaniaModule, global::System.Object, global::System.EventArgs>(value), typeof(global::Fentania.FentaniaModule), base.Instance, "<Setup>b__3", typeof(void), new global::System.Type[] { typeof(global::System.Object), typeof(global::System.EventArgs) });
            }
        }

        /// <summary>Sets the shim delegate to use when the method <see cref="M:Fentania.FentaniaModule.&lt;.cctor&gt;b__0(DevExpress.ExpressApp.XafApplication)" /> is called.</summary>
        public static   global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.XafApplication, global::Fentania.Controllers.WizardDialogController> _cctorb__0XafApplication
        {
            // This member is static and non-public and returns a value, so the property is a
            // static Func from XafApplication to WizardDialogController.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("<.cctor>b__0", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.NonPublic)]
            set
            {
                // typeof(WizardDialogController) is passed as the return type, and the delegate's
                // result is returned to whoever calls "<.cctor>b__0" for every module, since no
                // instance is involved.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicStatic(value, typeof(global::Fentania.FentaniaModule), "<.cctor>b__0", typeof(global::Fentania.Controllers.WizardDialogController), new global::System.Type[] { typeof(global::DevExpress.ExpressApp.XafApplication) });
            }
        }

        /// <summary>Sets the shim delegate to use when the method <see cref="M:Fentania.FentaniaModule.security_CustomizeRequestProcessors(System.Object,DevExpress.ExpressApp.Security.CustomizeRequestProcessorsEventArgs)" /> is called.</summary>
        public static   global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Object, global::DevExpress.ExpressApp.Security.CustomizeRequestProcessorsEventArgs> security_CustomizeRequestProcessorsObjectCustomizeRequestProcessorsEventArgs
        {
            // security_CustomizeRequestProcessors is static and non-public, so its shim covers the
            // whole type rather than one instance.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("security_CustomizeRequestProcessors", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.NonPublic)]
            set
            {
                // The delegate receives the (object, CustomizeRequestProcessorsEventArgs) pair
                // given to the method, with no module instance, because the method is static.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicStatic(value, typeof(global::Fentania.FentaniaModule), "security_CustomizeRequestProcessors", typeof(void), new global::System.Type[] { typeof(global::System.Object), typeof(global::DevExpress.ExpressApp.Security.CustomizeRequestProcessorsEventArgs) });
            }
        }
        /// <summary>Exposes the methods (represented as <see cref="T:Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action" /> delegates) that are run for any instance of the fake type.</summary>
        public static  class AllInstances
        {
            /// <summary>Sets the shim delegate to use when the method <see cref="M:Fentania.FentaniaModule.AddGeneratorUpdaters(DevExpress.ExpressApp.Model.Core.ModelNodesGeneratorUpdaters)" /> is called.</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.FentaniaModule, global::DevExpress.ExpressApp.Model.Core.ModelNodesGeneratorUpdaters> AddGeneratorUpdatersModelNodesGeneratorUpdaters
            {
                // Delegates in AllInstances already take the FentaniaModule as first parameter,
                // which is why the setters below pass the value straight through without
                // Uncurrify.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("AddGeneratorUpdaters", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public)]
                set
                {
                    // The null instance makes the detour apply to every FentaniaModule, including
                    // modules the test never created itself. The delegate can tell them apart only
                    // by its first argument.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.FentaniaModule), null, "AddGeneratorUpdaters", typeof(void), new global::System.Type[] { typeof(global::DevExpress.ExpressApp.Model.Core.ModelNodesGeneratorUpdaters) });
                }
            }

            /// <summary>Sets the shim delegate to use when the method <see cref="M:Fentania.FentaniaModule.Application_CustomProcessShortcut(System.Object,DevExpress.ExpressApp.CustomProcessShortcutEventArgs)" /> is called.</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.FentaniaModule, global::System.Object, global::DevExpress.ExpressApp.CustomProcessShortcutEventArgs> Application_CustomProcessShortcutObjectCustomProcessShortcutEventArgs
            {
                // Flags as for the per-instance Application_CustomProcessShortcut property:
                // Instance and NonPublic.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Application_CustomProcessShortcut", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic)]
                set
                {
                    // The Action has three type arguments, the module followed by the method's own
                    // (object, CustomProcessShortcutEventArgs) parameters, while the Type array
                    // lists only the latter two.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.FentaniaModule), null, "Application_CustomProcessShortcut", typeof(void), new global::System.Type[] { typeof(global::System.Object), typeof(global::DevExpress.ExpressApp.CustomProcessShortcutEventArgs) });
                }
            }

            /// <summary>Sets the shim delegate to use when the method <see cref="M:Fentania.FentaniaModule.CollectAndRegisterEntities" /> is called.</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.FentaniaModule> CollectAndRegisterEntities
            {
                // Here the delegate is an Action<FentaniaModule>, because
                // CollectAndRegisterEntities has no parameters of its own.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("CollectAndRegisterEntities", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic)]
                set
                {
                    // The empty Type[0] and the null instance together cover every module's
                    // parameterless CollectAndRegisterEntities call.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.FentaniaModule), null, "CollectAndRegisterEntities", typeof(void), new global::System.Type[0]);
                }
            }

            /// <summary>Sets the shim delegate to use when the method <see cref="M:Fentania.FentaniaModule.CustomizeLogics(DevExpress.ExpressApp.DC.CustomLogics)" /> is called.</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.FentaniaModule, global::DevExpress.ExpressApp.DC.CustomLogics> CustomizeLogicsCustomLogics
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("CustomizeLogics", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public)]
                set
                {
                    // The registration is public, with a null instance, so CustomizeLogics on any
                    // module calls the delegate with that module and its CustomLogics argument.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.FentaniaModule), null, "CustomizeLogics", typeof(void), new global::System.Type[] { typeof(global::DevExpress.ExpressApp.DC.CustomLogics) });
                }
            }

            /// <summary>Sets the shim delegate to use when the method <see cref="M:Fentania.FentaniaModule.Dispose(System.Boolean)" /> is called.</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.FentaniaModule, global::System.Boolean> DisposeBoolean
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Dispose", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic)]
                set
                {
                    // Covers only Dispose(bool) on every module. The Boolean reaches the delegate
                    // as its second argument.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.FentaniaModule), null, "Dispose", typeof(void), new global::System.Type[] { typeof(global::System.Boolean) });
                }
            }

            /// <summary>Sets the shim delegate to use when the method <see cref="M:Fentania.FentaniaModule.ExtendModelInterfaces(DevExpress.ExpressApp.Model.ModelInterfaceExtenders)" /> is called.</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.FentaniaModule, global::DevExpress.ExpressApp.Model.ModelInterfaceExtenders> ExtendModelInterfacesModelInterfaceExtenders
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("ExtendModelInterfaces", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public)]
                set
                {
                    // The same ExtendModelInterfaces target as the per-instance property, but
                    // without an instance, so any module's call is detoured.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.FentaniaModule), null, "ExtendModelInterfaces", typeof(void), new global::System.Type[] { typeof(global::DevExpress.ExpressApp.Model.ModelInterfaceExtenders) });
                }
            }

            /// <summary>Sets the shim delegate to use when the method <see cref="M:Fentania.FentaniaModule.GetDeclaredExportedTypes" /> is called.</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.FentaniaModule, global::System.Collections.Generic.IEnumerable<global::System.Type>> GetDeclaredExportedTypes
            {
                // The return type stays part of the lookup here as well, so the Func's last type
                // argument and the typeof below must stay equal.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetDeclaredExportedTypes", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic)]
                set
                {
                    // The delegate gets the module and must return the IEnumerable<Type> that
                    // stands in for that module's GetDeclaredExportedTypes result.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.FentaniaModule), null, "GetDeclaredExportedTypes", typeof(global::System.Collections.Generic.IEnumerable<global::System.Type>), new global::System.Type[0]);
                }
            }

            /// <summary>Sets the shim delegate to use when the method <see cref="M:Fentania.FentaniaModule.GetXafResourceLocalizerTypes" /> is called.</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.FentaniaModule, global::System.Collections.Generic.ICollection<global::System.Type>> GetXafResourceLocalizerTypes
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetXafResourceLocalizerTypes", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public)]
                set
                {
                    // Public registration with an ICollection<Type> return, applied to every
                    // module.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.FentaniaModule), null, "GetXafResourceLocalizerTypes", typeof(global::System.Collections.Generic.ICollection<global::System.Type>), new global::System.Type[0]);
                }
            }

            /// <summary>Sets the shim delegate to use when the method <see cref="M:Fentania.FentaniaModule.InitializeComponent" /> is called.</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.FentaniaModule> InitializeComponent
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("InitializeComponent", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic)]
                set
                {
                    // Every module's InitializeComponent call is routed to the delegate, which
                    // receives the module as its only argument.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.FentaniaModule), null, "InitializeComponent", typeof(void), new global::System.Type[0]);
                }
            }

            /// <summary>Sets the shim delegate to use when the method <see cref="M:Fentania.FentaniaModule.OnApplicationSettingUp(DevExpress.ExpressApp.XafApplication)" /> is called.</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.FentaniaModule, global::DevExpress.ExpressApp.XafApplication> OnApplicationSettingUpXafApplication
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("OnApplicationSettingUp", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic)]
                set
                {
                    // The module comes first and the XafApplication second, matching the Action's
                    // type argument order.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.FentaniaModule), null, "OnApplicationSettingUp", typeof(void), new global::System.Type[] { typeof(global::DevExpress.ExpressApp.XafApplication) });
                }
            }

            /// <summary>Sets the shim delegate to use when the method <see cref="M:Fentania.FentaniaModule.OnApplicationSetupComplete(DevExpress.ExpressApp.XafApplication)" /> is called.</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.FentaniaModule, global::DevExpress.ExpressApp.XafApplication> OnApplicationSetupCompleteXafApplication
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("OnApplicationSetupComplete", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic)]
                set
                {
                    // Only the method name differs from the registration for
                    // OnApplicationSettingUp above.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.FentaniaModule), null, "OnApplicationSetupComplete", typeof(void), new global::System.Type[] { typeof(global::DevExpress.ExpressApp.XafApplication) });
                }
            }

            /// <summary>Sets the shim delegate to use when the method <see cref="M:Fentania.FentaniaModule.OnXafTypesInfoSetupComplete(DevExpress.ExpressApp.XafApplication)" /> is called.</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.FentaniaModule, global::DevExpress.ExpressApp.XafApplication> OnXafTypesInfoSetupCompleteXafApplication
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("OnXafTypesInfoSetupComplete", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic)]
                set
                {
                    // The same shape again, for OnXafTypesInfoSetupComplete on every module.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.FentaniaModule), null, "OnXafTypesInfoSetupComplete", typeof(void), new global::System.Type[] { typeof(global::DevExpress.ExpressApp.XafApplication) });
                }
            }

            /// <summary>Sets the shim delegate to use when the method <see cref="M:Fentania.FentaniaModule.Setup(DevExpress.ExpressApp.XafApplication)" /> is called.</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.FentaniaModule, global::DevExpress.ExpressApp.XafApplication> SetupXafApplication
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Setup", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public)]
                set
                {
                    // Public, like the per-instance SetupXafApplication, and applied to all
                    // modules.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.FentaniaModule), null, "Setup", typeof(void), new global::System.Type[] { typeof(global::DevExpress.ExpressApp.XafApplication) });
                }
            }

            /// <summary>Sets the shim delegate to use when the method <see cref="M:Fentania.FentaniaModule.&lt;Setup&gt;b__2(System.Object,DevExpress.ExpressApp.SetupEventArgs)" /> is called.</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.FentaniaModule, global::System.Object, global::DevExpress.ExpressApp.SetupEventArgs> _Setupb__2ObjectSetupEventArgs
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("<Setup>b__2", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic)]
                set
                {
                    // The name "<Setup>b__2" is given exactly as in the per-instance property,
                    // with SetupEventArgs as the last parameter type.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.FentaniaModule), null, "<Setup>b__2", typeof(void), new global::System.Type[] { typeof(global::System.Object), typeof(global::DevExpress.ExpressApp.SetupEventArgs) });
                }
            }

            /// <summary>Sets the shim delegate to use when the method <see cref="M:Fentania.FentaniaModule.&lt;Setup&gt;b__3(System.Object,System.EventArgs)" /> is called.</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.FentaniaModule, global::System.Object, global::System.EventArgs> _Setupb__3ObjectEventArgs
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("<Setup>b__3", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic)]
                set
                {
                    // The last of the all-instance shims, for "<Setup>b__3". It takes the module,
                    // an object and an EventArgs, in the same order as the Type array plus the
                    // leading instance.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.FentaniaModule), null, "<Setup>b__3", typeof(void), new global::System.Type[] { typeof(global::System.Object), typeof(global::System.EventArgs) });
                }
            }
        }
    }
}
