namespace Fentania.AppModules.Fakes
{
    using Microsoft.QualityTools.Testing.Fakes.Instances;
    using Microsoft.QualityTools.Testing.Fakes;
    using System;
    
    
    /// <summary>Creates a shim of <see cref="Fentania.AppModules.AppModuleBase"/>.</summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1034:NestedTypesShouldNotBeVisible", Justification="Microsoft.QualityTools.Testing.Fakes.InstanceBehavior is used through reflection in " +
        "the .NET framework.")]
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores", Justification="Item methods are prefixed so that they resolve near the beginning of Intellisense.")]
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Naming", "CA1722:IdentifiersShouldNotHaveIncorrectPrefix", Justification="Item methods are prefixed so that they resolve near the beginning of Intellisense.")]
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords", MessageId="Event", Justification="Appears in the fakes framework through object model.")]
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Globalization", "CA1303:DoNotPassLiteralsAsLocalizedParameters", MessageId="Message", Justification="Literal assembly names are not localized in the fakes framework.")]
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Globalization", "CA1303:DoNotPassLiteralsAsLocalizedParameters", MessageId="Owner", Justification="Literal assembly names are not localized in the fakes framework.")]
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Globalization", "CA1303:DoNotPassLiteralsAsLocalizedParameters", MessageId="Property", Justification="Literal assembly names are not localized in the fakes framework.")]
    [Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(Fentania.AppModules.AppModuleBase))]
    [System.Diagnostics.DebuggerDisplay("Shim von AppModuleBase")]
    [System.Diagnostics.DebuggerNonUserCode]
    public class ShimAppModuleBase : Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<Fentania.AppModules.AppModuleBase>
    {
        /// <summary>Initializes a runtime instance of the <see cref="Fentania.AppModules.AppModuleBase"/> shim class.</summary>
        public ShimAppModuleBase()
        {
        }
        
        /// <summary>Initializes a runtime instance of the <see cref="Fentania.AppModules.AppModuleBase"/> shim class using the specified instance of <see cref="Fentania.AppModules.AppModuleBase"/>.</summary>
        public ShimAppModuleBase(Fentania.AppModules.AppModuleBase instance) : 
                base(instance)
        {
        }
        
        /// <summary>Sets the Fake for <see cref="Fentania.AppModules.AppModuleBase.ApplicationName"/> in its behaved form.</summary>
        /// <returns>The method call detour.</returns>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> ApplicationNameGet
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_ApplicationName", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)]
            set
            {
                // The getter is matched by its accessor name get_ApplicationName; the single type
                // listed is the return type because the getter takes no parameters.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<Fentania.AppModules.AppModuleBase, string>(), typeof(Fentania.AppModules.AppModuleBase), base.Instance, "get_ApplicationName", typeof(string));
            }
        }
        
        /// <summary>Sets the Fake for <see cref="Fentania.AppModules.AppModuleBase.ApplicationName"/> in its behaved form.</summary>
        /// <returns>The method call detour.</returns>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> ApplicationNameSetString
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_ApplicationName", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)]
            set
            {
                // Setter accessors return void, so typeof(void) comes first and the value type
                // follows it.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<Fentania.AppModules.AppModuleBase, string>(), typeof(Fentania.AppModules.AppModuleBase), base.Instance, "set_ApplicationName", typeof(void), typeof(string));
            }
        }
        
        /// <summary>Changes the behavior of all methods on all instances of this type to be <see href="http://msdn.microsoft.com/en-us/library/0ax41b1a.aspx">delegating</see>.</summary>
        /// <remarks>This behavior may be overridden per instance.</remarks>
        public static void BehaveAsCurrent()
        {
            // CurrentProxy makes every method without its own detour fall through to the real
            // implementation, so untouched members keep working normally.
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>Changes the behavior of all methods on all instances of this type to be <see href="http://msdn.microsoft.com/en-us/library/ebm28caw.aspx">throwing</see>.</summary>
        /// <remarks>This behavior may be overridden per instance.</remarks>
        public static void BehaveAsNotImplemented()
        {
            // NotImplemented makes every method without its own detour throw, which exposes calls
            // a test did not expect.
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        
        /// <summary>Gets or sets the behavior of all methods on all instances of this type, which do not have an instance behavior specified.</summary>
        /// <remarks>This behavior may be overridden per instance.</remarks>
        public static Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
        {
            // The property has a setter only; the behavior that is currently attached cannot be
            // read back through this shim.
            set
            {
                // AttachToType sets the fallback for the whole type; an instance that has its own
                // behavior keeps it.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(Fentania.AppModules.AppModuleBase), value);
            }
        }
        
        /// <summary>Binds the shim to an instance of <see cref="DevExpress.ExpressApp.ISupportSetup"/> the next time is becomes available.</summary>
        /// <param name="target">The instance to bind to once it becomes available.</param>
        /// <returns>The shim instance.</returns>
        public Fentania.AppModules.Fakes.ShimAppModuleBase Bind(DevExpress.ExpressApp.ISupportSetup target)
        {
            // A null target is rejected before anything is registered, so a failed Bind leaves no
            // partial binding behind.
            if ((target == null))
            {
                throw new System.ArgumentNullException("target");
            }
            // Binding links this shim to the interface implementation of its instance; the three
            // type arguments are the shimmed class, the shim class and the interface, in that
            // order.
            Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<Fentania.AppModules.AppModuleBase, Fentania.AppModules.Fakes.ShimAppModuleBase, DevExpress.ExpressApp.ISupportSetup>(this, target);
            // Returning this lets several Bind calls be chained on one shim.
            return this;
        }
        
        /// <summary>Binds the shim to an instance of <see cref="System.ComponentModel.IComponent"/> the next time is becomes available.</summary>
        /// <param name="target">The instance to bind to once it becomes available.</param>
        /// <returns>The shim instance.</returns>
        public Fentania.AppModules.Fakes.ShimAppModuleBase Bind(System.ComponentModel.IComponent target)
        {
            // A null target is rejected before the runtime is touched.
            if ((target == null))
            {
                throw new System.ArgumentNullException("target");
            }
            // Same binding as above, for the IComponent implementation of the instance.
            Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<Fentania.AppModules.AppModuleBase, Fentania.AppModules.Fakes.ShimAppModuleBase, System.ComponentModel.IComponent>(this, target);
            return this;
        }
        
        /// <summary>Binds the shim to an instance of <see cref="System.ComponentModel.INotifyPropertyChanged"/> the next time is becomes available.</summary>
        /// <param name="target">The instance to bind to once it becomes available.</param>
        /// <returns>The shim instance.</returns>
        public Fentania.AppModules.Fakes.ShimAppModuleBase Bind(System.ComponentModel.INotifyPropertyChanged target)
        {
            // A null target is rejected before the runtime is touched.
            if ((target == null))
            {
                throw new System.ArgumentNullException("target");
            }
            // Same binding, for INotifyPropertyChanged, so its event accessors can be redirected
            // through this shim.
            Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<Fentania.AppModules.AppModuleBase, Fentania.AppModules.Fakes.ShimAppModuleBase, System.ComponentModel.INotifyPropertyChanged>(this, target);
            return this;
        }
        
        /// <summary>Binds the shim to an instance of <see cref="Fentania.ISecurityStrategyProvider"/> the next time is becomes available.</summary>
        /// <param name="target">The instance to bind to once it becomes available.</param>
        /// <returns>The shim instance.</returns>
        public Fentania.AppModules.Fakes.ShimAppModuleBase Bind(Fentania.ISecurityStrategyProvider target)
        {
            // A null target is rejected before the runtime is touched.
            if ((target == null))
            {
                throw new System.ArgumentNullException("target");
            }
            // Same binding, for the security strategy provider interface.
            Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<Fentania.AppModules.AppModuleBase, Fentania.AppModules.Fakes.ShimAppModuleBase, Fentania.ISecurityStrategyProvider>(this, target);
            return this;
        }
        
        /// <summary>Binds the shim to an instance of <see cref="Fentania.Security.IDataServerSecurityProvider"/> the next time is becomes available.</summary>
        /// <param name="target">The instance to bind to once it becomes available.</param>
        /// <returns>The shim instance.</returns>
        public Fentania.AppModules.Fakes.ShimAppModuleBase Bind(Fentania.Security.IDataServerSecurityProvider target)
        {
            // A null target is rejected before the runtime is touched.
            if ((target == null))
            {
                throw new System.ArgumentNullException("target");
            }
            // Same binding, for the data server security provider interface.
            Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<Fentania.AppModules.AppModuleBase, Fentania.AppModules.Fakes.ShimAppModuleBase, Fentania.Security.IDataServerSecurityProvider>(this, target);
            return this;
        }
        
        /// <summary>Binds the shim to an instance of <see cref="System.IDisposable"/> the next time is becomes available.</summary>
        /// <param name="target">The instance to bind to once it becomes available.</param>
        /// <returns>The shim instance.</returns>
        public Fentania.AppModules.Fakes.ShimAppModuleBase Bind(System.IDisposable target)
        {
            // A null target is rejected before the runtime is touched.
            if ((target == null))
            {
                throw new System.ArgumentNullException("target");
            }
            // Same binding, for IDisposable, so disposal calls through that interface can reach
            // this shim.
            Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<Fentania.AppModules.AppModuleBase, Fentania.AppModules.Fakes.ShimAppModuleBase, System.IDisposable>(this, target);
            return this;
        }
        
        /// <summary>Sets the Fake for <see cref="DevExpress.ExpressApp.ModuleBase.CheckCompatibilityType"/> in its behaved form.</summary>
        /// <returns>The method call detour.</returns>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<DevExpress.ExpressApp.CheckCompatibilityType> CheckCompatibilityTypeGet
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_CheckCompatibilityType", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)]
            set
            {
                // The getter's return type must be CheckCompatibilityType for the lookup to
                // succeed.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<Fentania.AppModules.AppModuleBase, DevExpress.ExpressApp.CheckCompatibilityType>(), typeof(Fentania.AppModules.AppModuleBase), base.Instance, "get_CheckCompatibilityType", typeof(DevExpress.ExpressApp.CheckCompatibilityType));
            }
        }
        
        /// <summary>Sets the Fake for <see cref="DevExpress.ExpressApp.ModuleBase.CheckCompatibilityType"/> in its behaved form.</summary>
        /// <returns>The method call detour.</returns>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<DevExpress.ExpressApp.CheckCompatibilityType> CheckCompatibilityTypeSetCheckCompatibilityType
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_CheckCompatibilityType", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)]
            set
            {
                // void first, then the single value parameter type.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<Fentania.AppModules.AppModuleBase, DevExpress.ExpressApp.CheckCompatibilityType>(), typeof(Fentania.AppModules.AppModuleBase), base.Instance, "set_CheckCompatibilityType", typeof(void), typeof(DevExpress.ExpressApp.CheckCompatibilityType));
            }
        }
        
        /// <summary>Sets the Fake for <see cref="Fentania.AppModules.AppModuleBase.Connection"/> in its behaved form.</summary>
        /// <returns>The method call detour.</returns>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Data.IDbConnection> ConnectionGet
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_Connection", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)]
            set
            {
                // A test can return any IDbConnection here, so code that reads Connection never
                // opens a real database.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<Fentania.AppModules.AppModuleBase, System.Data.IDbConnection>(), typeof(Fentania.AppModules.AppModuleBase), base.Instance, "get_Connection", typeof(System.Data.IDbConnection));
            }
        }
        
        /// <summary>Sets the Fake for <see cref="Fentania.AppModules.AppModuleBase.Connection"/> in its behaved form.</summary>
        /// <returns>The method call detour.</returns>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.Data.IDbConnection> ConnectionSetIDbConnection
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_Connection", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)]
            set
            {
                // void first, then IDbConnection as the only parameter type.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<Fentania.AppModules.AppModuleBase, System.Data.IDbConnection>(), typeof(Fentania.AppModules.AppModuleBase), base.Instance, "set_Connection", typeof(void), typeof(System.Data.IDbConnection));
            }
        }
        
        /// <summary>Sets the Fake for <see cref="Fentania.AppModules.AppModuleBase.ConnectionString"/> in its behaved form.</summary>
        /// <returns>The method call detour.</returns>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> ConnectionStringGet
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_ConnectionString", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)]
            set
            {
                // Returning a fixed string here keeps callers from reading configuration for
                // ConnectionString.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<Fentania.AppModules.AppModuleBase, string>(), typeof(Fentania.AppModules.AppModuleBase), base.Instance, "get_ConnectionString", typeof(string));
            }
        }
        
        /// <summary>Sets the Fake for <see cref="Fentania.AppModules.AppModuleBase.ConnectionString"/> in its behaved form.</summary>
        /// <returns>The method call detour.</returns>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> ConnectionStringSetString
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_ConnectionString", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)]
            set
            {
                // void first, then string as the only parameter type.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<Fentania.AppModules.AppModuleBase, string>(), typeof(Fentania.AppModules.AppModuleBase), base.Instance, "set_ConnectionString", typeof(void), typeof(string));
            }
        }
        
        /// <summary>Sets the Fake for the constructor for <see cref="Fentania.AppModules.AppModuleBase"/> in its behaved form.</summary>
        /// <returns>The method call detour.</returns>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Fentania.AppModules.AppModuleBase> Constructor
        {
            // The constructor is matched by the name .ctor with no parameters, so only the
            // parameterless constructor is replaced.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)]
            set
            {
                // The delegate receives the object under construction as its only argument. The
                // instance is null because no object exists yet when the detour is registered, so
                // this always applies to every construction of AppModuleBase, which is why the
                // property is static.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(Fentania.AppModules.AppModuleBase), null, ".ctor", typeof(void));
            }
        }
        
        /// <summary>Sets the Fake for <see cref="Fentania.AppModules.AppModuleBase.CreateObjectSpaceProviders(DevExpress.ExpressApp.CreateCustomObjectSpaceProviderEventArgs)"/> in its behaved form.</summary>
        /// <returns>The method call detour.</returns>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<DevExpress.ExpressApp.CreateCustomObjectSpaceProviderEventArgs> CreateObjectSpaceProvidersCreateCustomObjectSpaceProviderEventArgs
        {
            // CreateObjectSpaceProviders is not public, so the NonPublic flag is required for the
            // lookup.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("CreateObjectSpaceProviders", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)]
            set
            {
                // SetShimNonPublicInstance is used because the target is not public; using the
                // public variant would not find it.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<Fentania.AppModules.AppModuleBase, DevExpress.ExpressApp.CreateCustomObjectSpaceProviderEventArgs>(), typeof(Fentania.AppModules.AppModuleBase), base.Instance, "CreateObjectSpaceProviders", typeof(void), typeof(DevExpress.ExpressApp.CreateCustomObjectSpaceProviderEventArgs));
            }
        }
        
        /// <summary>Sets the Fake for <see cref="Fentania.Security.IDataServerSecurityProvider.DataServerSecurity"/> in its behaved form.</summary>
        /// <returns>The method call detour.</returns>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<DevExpress.ExpressApp.Security.ClientServer.IDataServerSecurity> DataServerSecurityFentaniaSecurityIDataServerSecurityProviderget
        {
            // Explicit interface implementations are private on the class, so they are addressed
            // by the interface-qualified name and the NonPublic flag. Changing either part makes
            // the lookup miss.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Fentania.Security.IDataServerSecurityProvider.get_DataServerSecurity", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)]
            set
            {
                // The detour is keyed to base.Instance, so only the object this shim wraps is
                // redirected. A shim created with the parameterless constructor is keyed to the
                // instance the runtime assigns to it.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<Fentania.AppModules.AppModuleBase, DevExpress.ExpressApp.Security.ClientServer.IDataServerSecurity>(), typeof(Fentania.AppModules.AppModuleBase), base.Instance, "Fentania.Security.IDataServerSecurityProvider.get_DataServerSecurity", typeof(DevExpress.ExpressApp.Security.ClientServer.IDataServerSecurity));
            }
        }
        
        /// <summary>Sets the Fake for <see cref="DevExpress.ExpressApp.ModuleBase.DefaultCollectionSourceMode"/> in its behaved form.</summary>
        /// <returns>The method call detour.</returns>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<DevExpress.ExpressApp.CollectionSourceMode> DefaultCollectionSourceModeGet
        {
            // The getter name and enum return type must both match for the detour to apply.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_DefaultCollectionSourceMode", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)]
            set
            {
                // Only the wrapped instance is affected because base.Instance is passed.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<Fentania.AppModules.AppModuleBase, DevExpress.ExpressApp.CollectionSourceMode>(), typeof(Fentania.AppModules.AppModuleBase), base.Instance, "get_DefaultCollectionSourceMode", typeof(DevExpress.ExpressApp.CollectionSourceMode));
            }
        }
        
        /// <summary>Sets the Fake for <see cref="DevExpress.ExpressApp.ModuleBase.DefaultCollectionSourceMode"/> in its behaved form.</summary>
        /// <returns>The method call detour.</returns>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<DevExpress.ExpressApp.CollectionSourceMode> DefaultCollectionSourceModeSetCollectionSourceMode
        {
            // void first, then the enum value type.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_DefaultCollectionSourceMode", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)]
            set
            {
                // Only the wrapped instance is affected.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<Fentania.AppModules.AppModuleBase, DevExpress.ExpressApp.CollectionSourceMode>(), typeof(Fentania.AppModules.AppModuleBase), base.Instance, "set_DefaultCollectionSourceMode", typeof(void), typeof(DevExpress.ExpressApp.CollectionSourceMode));
            }
        }
        
        /// <summary>Sets the Fake for <see cref="DevExpress.ExpressApp.ModuleBase.DelayedViewItemsInitialization"/> in its behaved form.</summary>
        /// <returns>The method call detour.</returns>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> DelayedViewItemsInitializationGet
        {
            // The getter returns bool, which is the one type listed.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_DelayedViewItemsInitialization", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)]
            set
            {
                // Only the wrapped instance is affected.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<Fentania.AppModules.AppModuleBase, bool>(), typeof(Fentania.AppModules.AppModuleBase), base.Instance, "get_DelayedViewItemsInitialization", typeof(bool));
            }
        }
        
        /// <summary>Sets the Fake for <see cref="DevExpress.ExpressApp.ModuleBase.DelayedViewItemsInitialization"/> in its behaved form.</summary>
        /// <returns>The method call detour.</returns>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool> DelayedViewItemsInitializationSetBoolean
        {
            // void first, then bool.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_DelayedViewItemsInitialization", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)]
            set
            {
                // Only the wrapped instance is affected.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<Fentania.AppModules.AppModuleBase, bool>(), typeof(Fentania.AppModules.AppModuleBase), base.Instance, "set_DelayedViewItemsInitialization", typeof(void), typeof(bool));
            }
        }
        
        /// <summary>Sets the Fake for <see cref="Fentania.AppModules.AppModuleBase.Dispose(bool)"/> in its behaved form.</summary>
        /// <returns>The method call detour.</returns>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool> DisposeBoolean
        {
            // The name Dispose alone is ambiguous; the bool parameter type together with NonPublic
            // selects the protected Dispose(bool) rather than the public parameterless one.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Dispose", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)]
            set
            {
                // Replacing this overload changes what happens during disposal of the wrapped
                // instance only.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<Fentania.AppModules.AppModuleBase, bool>(), typeof(Fentania.AppModules.AppModuleBase), base.Instance, "Dispose", typeof(void), typeof(bool));
            }
        }
        
        /// <summary>Sets the Fake for <see cref="Fentania.AppModules.AppModuleBase.GetRequiredModuleTypesCore"/> in its behaved form.</summary>
        /// <returns>The method call detour.</returns>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<DevExpress.ExpressApp.ModuleTypeList> GetRequiredModuleTypesCore
        {
            // A non-public method returning ModuleTypeList; the return type is part of the match.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetRequiredModuleTypesCore", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)]
            set
            {
                // Returning a chosen list here controls which module types this instance reports
                // as required.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<Fentania.AppModules.AppModuleBase, DevExpress.ExpressApp.ModuleTypeList>(), typeof(Fentania.AppModules.AppModuleBase), base.Instance, "GetRequiredModuleTypesCore", typeof(DevExpress.ExpressApp.ModuleTypeList));
            }
        }
        
        /// <summary>Sets the Fake for <see cref="DevExpress.ExpressApp.ModuleBase.InitializeApplication(DevExpress.ExpressApp.XafApplication)"/> in its behaved form.</summary>
        /// <returns>The method call detour.</returns>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<DevExpress.ExpressApp.XafApplication> InitializeApplicationXafApplication
        {
            // InitializeApplication is public and takes an XafApplication, so both the flag and
            // the parameter type are part of the match.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("InitializeApplication", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)]
            set
            {
                // Replacing this skips the real initialization for this instance, including
                // anything it would register.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<Fentania.AppModules.AppModuleBase, DevExpress.ExpressApp.XafApplication>(), typeof(Fentania.AppModules.AppModuleBase), base.Instance, "InitializeApplication", typeof(void), typeof(DevExpress.ExpressApp.XafApplication));
            }
        }
        
        /// <summary>Sets the Fake for <see cref="Fentania.AppModules.AppModuleBase.IsAsyncServerMode"/> in its behaved form.</summary>
        /// <returns>The method call detour.</returns>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> IsAsyncServerModeGet
        {
            // This property is not public, so its getter needs the NonPublic flag.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_IsAsyncServerMode", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)]
            set
            {
                // Only the wrapped instance sees the replaced value.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<Fentania.AppModules.AppModuleBase, bool>(), typeof(Fentania.AppModules.AppModuleBase), base.Instance, "get_IsAsyncServerMode", typeof(bool));
            }
        }
        
        /// <summary>Sets the Fake for <see cref="Fentania.AppModules.AppModuleBase.IsAsyncServerMode"/> in its behaved form.</summary>
        /// <returns>The method call detour.</returns>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool> IsAsyncServerModeSetBoolean
        {
            // Non-public setter: NonPublic flag, void first, then bool.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_IsAsyncServerMode", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)]
            set
            {
                // Only the wrapped instance is affected.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<Fentania.AppModules.AppModuleBase, bool>(), typeof(Fentania.AppModules.AppModuleBase), base.Instance, "set_IsAsyncServerMode", typeof(void), typeof(bool));
            }
        }
        
        /// <summary>Sets the Fake for <see cref="Fentania.AppModules.AppModuleBase.MaxLogonAttemptCount"/> in its behaved form.</summary>
        /// <returns>The method call detour.</returns>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int> MaxLogonAttemptCountGet
        {
            // The getter returns int, the one type listed.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_MaxLogonAttemptCount", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)]
            set
            {
                // Only the wrapped instance sees the replaced count.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<Fentania.AppModules.AppModuleBase, int>(), typeof(Fentania.AppModules.AppModuleBase), base.Instance, "get_MaxLogonAttemptCount", typeof(int));
            }
        }
        
        /// <summary>Sets the Fake for <see cref="Fentania.AppModules.AppModuleBase.MaxLogonAttemptCount"/> in its behaved form.</summary>
        /// <returns>The method call detour.</returns>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<int> MaxLogonAttemptCountSetInt32
        {
            // void first, then int.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_MaxLogonAttemptCount", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)]
            set
            {
                // Only the wrapped instance is affected.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<Fentania.AppModules.AppModuleBase, int>(), typeof(Fentania.AppModules.AppModuleBase), base.Instance, "set_MaxLogonAttemptCount", typeof(void), typeof(int));
            }
        }
        
        /// <summary>Sets the Fake for <see cref="Fentania.AppModules.AppModuleBase.OnPropertyChanged(string)"/> in its behaved form.</summary>
        /// <returns>The method call detour.</returns>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> OnPropertyChangedString
        {
            // OnPropertyChanged is not public and takes the property name as a string.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("OnPropertyChanged", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)]
            set
            {
                // Replacing this on one instance stops or changes its change notifications only.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<Fentania.AppModules.AppModuleBase, string>(), typeof(Fentania.AppModules.AppModuleBase), base.Instance, "OnPropertyChanged", typeof(void), typeof(string));
            }
        }
        
        /// <summary>Sets the Fake for <see cref="System.ComponentModel.INotifyPropertyChanged.PropertyChanged"/> in its behaved form.</summary>
        /// <returns>The method call detour.</returns>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.ComponentModel.PropertyChangedEventHandler> PropertyChangedAddPropertyChangedEventHandler
        {
            // Event subscription goes through the add accessor, so replacing it controls what
            // happens when a handler is attached.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("add_PropertyChanged", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)]
            set
            {
                // void first, then the handler type.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<Fentania.AppModules.AppModuleBase, System.ComponentModel.PropertyChangedEventHandler>(), typeof(Fentania.AppModules.AppModuleBase), base.Instance, "add_PropertyChanged", typeof(void), typeof(System.ComponentModel.PropertyChangedEventHandler));
            }
        }
        
        /// <summary>Sets the Fake for <see cref="System.ComponentModel.INotifyPropertyChanged.PropertyChanged"/> in its behaved form.</summary>
        /// <returns>The method call detour.</returns>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.ComponentModel.PropertyChangedEventHandler> PropertyChangedRemovePropertyChangedEventHandler
        {
            // The remove accessor is matched separately from add; replacing one leaves the other
            // real.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("remove_PropertyChanged", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)]
            set
            {
                // void first, then the handler type.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<Fentania.AppModules.AppModuleBase, System.ComponentModel.PropertyChangedEventHandler>(), typeof(Fentania.AppModules.AppModuleBase), base.Instance, "remove_PropertyChanged", typeof(void), typeof(System.ComponentModel.PropertyChangedEventHandler));
            }
        }
        
        /// <summary>Sets the Fake for <see cref="Fentania.AppModules.AppModuleBase.Security"/> in its behaved form.</summary>
        /// <returns>The method call detour.</returns>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<DevExpress.ExpressApp.Security.ISecurityStrategyBase> SecurityGet
        {
            // The getter's return type is the base security interface, not a concrete strategy.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_Security", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)]
            set
            {
                // Returning a test object here avoids setting up real security for this instance.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<Fentania.AppModules.AppModuleBase, DevExpress.ExpressApp.Security.ISecurityStrategyBase>(), typeof(Fentania.AppModules.AppModuleBase), base.Instance, "get_Security", typeof(DevExpress.ExpressApp.Security.ISecurityStrategyBase));
            }
        }
        
        /// <summary>Sets the Fake for <see cref="Fentania.AppModules.AppModuleBase.Security"/> in its behaved form.</summary>
        /// <returns>The method call detour.</returns>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<DevExpress.ExpressApp.Security.ISecurityStrategyBase> SecuritySetISecurityStrategyBase
        {
            // void first, then the security interface type.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_Security", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)]
            set
            {
                // Only the wrapped instance is affected.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<Fentania.AppModules.AppModuleBase, DevExpress.ExpressApp.Security.ISecurityStrategyBase>(), typeof(Fentania.AppModules.AppModuleBase), base.Instance, "set_Security", typeof(void), typeof(DevExpress.ExpressApp.Security.ISecurityStrategyBase));
            }
        }
        
        /// <summary>Sets the Fake for <see cref="DevExpress.ExpressApp.ModuleBase.Setup(DevExpress.ExpressApp.XafApplication)"/> in its behaved form.</summary>
        /// <returns>The method call detour.</returns>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<DevExpress.ExpressApp.XafApplication> SetupXafApplication
        {
            // Setup is public and takes an XafApplication; both are part of the match.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Setup", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)]
            set
            {
                // Replacing this stops the real setup for this instance.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<Fentania.AppModules.AppModuleBase, DevExpress.ExpressApp.XafApplication>(), typeof(Fentania.AppModules.AppModuleBase), base.Instance, "Setup", typeof(void), typeof(DevExpress.ExpressApp.XafApplication));
            }
        }
        
        /// <summary>Sets the Fake for <see cref="Fentania.AppModules.AppModuleBase.TablePrefixes"/> in its behaved form.</summary>
        /// <returns>The method call detour.</returns>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> TablePrefixesGet
        {
            // The getter returns string, the one type listed.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_TablePrefixes", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)]
            set
            {
                // Only the wrapped instance is affected.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<Fentania.AppModules.AppModuleBase, string>(), typeof(Fentania.AppModules.AppModuleBase), base.Instance, "get_TablePrefixes", typeof(string));
            }
        }
        
        /// <summary>Sets the Fake for <see cref="Fentania.AppModules.AppModuleBase.TablePrefixes"/> in its behaved form.</summary>
        /// <returns>The method call detour.</returns>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> TablePrefixesSetString
        {
            // void first, then string.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_TablePrefixes", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)]
            set
            {
                // Only the wrapped instance is affected.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<Fentania.AppModules.AppModuleBase, string>(), typeof(Fentania.AppModules.AppModuleBase), base.Instance, "set_TablePrefixes", typeof(void), typeof(string));
            }
        }
        
        /// <summary>Sets the Fake for <see cref="Fentania.AppModules.AppModuleBase.UseEncryptedConnectionString"/> in its behaved form.</summary>
        /// <returns>The method call detour.</returns>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> UseEncryptedConnectionStringGet
        {
            // The getter returns bool, the one type listed.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_UseEncryptedConnectionString", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)]
            set
            {
                // Only the wrapped instance is affected.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<Fentania.AppModules.AppModuleBase, bool>(), typeof(Fentania.AppModules.AppModuleBase), base.Instance, "get_UseEncryptedConnectionString", typeof(bool));
            }
        }
        
        /// <summary>Sets the Fake for <see cref="Fentania.AppModules.AppModuleBase.UseEncryptedConnectionString"/> in its behaved form.</summary>
        /// <returns>The method call detour.</returns>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool> UseEncryptedConnectionStringSetBoolean
        {
            // void first, then bool.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_UseEncryptedConnectionString", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)]
            set
            {
                // Only the wrapped instance is affected.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<Fentania.AppModules.AppModuleBase, bool>(), typeof(Fentania.AppModules.AppModuleBase), base.Instance, "set_UseEncryptedConnectionString", typeof(void), typeof(bool));
            }
        }
        
        /// <summary>Sets the Fake for <see cref="Fentania.ISecurityStrategyProvider.GetSecurityStrategy"/> in its behaved form.</summary>
        /// <returns>The method call detour.</returns>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<DevExpress.ExpressApp.Security.SecurityStrategy> FentaniaISecurityStrategyProviderGetSecurityStrategy
        {
            // Same rule as the other explicit interface member: the fully qualified name and
            // NonPublic must both match, or GetSecurityStrategy keeps its real behaviour.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Fentania.ISecurityStrategyProvider.GetSecurityStrategy", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)]
            set
            {
                // The return type must be SecurityStrategy exactly, not the wider base interface,
                // because the signature is matched on return type as well as name.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<Fentania.AppModules.AppModuleBase, DevExpress.ExpressApp.Security.SecurityStrategy>(), typeof(Fentania.AppModules.AppModuleBase), base.Instance, "Fentania.ISecurityStrategyProvider.GetSecurityStrategy", typeof(DevExpress.ExpressApp.Security.SecurityStrategy));
            }
        }
        
        /// <summary>Sets the Fake for <see cref="Fentania.AppModules.AppModuleBase._InitializeApplicationb__0(object, DevExpress.ExpressApp.CreateCustomObjectSpaceProviderEventArgs)"/> in its behaved form.</summary>
        /// <returns>The method call detour.</returns>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<object, DevExpress.ExpressApp.CreateCustomObjectSpaceProviderEventArgs> _InitializeApplicationb__0ObjectCreateCustomObjectSpaceProviderEventArgs
        {
            // The name string must match the member's metadata name character for character, angle
            // brackets included, because the runtime looks the method up by this text together
            // with the NonPublic instance flags. If the target class is rebuilt and this name
            // shifts, the lookup stops matching and the detour no longer applies.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("<InitializeApplication>b__0", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)]
            set
            {
                // Uncurrify turns the two-argument test delegate into one that also takes the
                // AppModuleBase as its first argument, which is the shape the runtime calls. The
                // type list is the return type first, then each parameter type in order, and it
                // must match the target signature exactly or the method is not found.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<Fentania.AppModules.AppModuleBase, object, DevExpress.ExpressApp.CreateCustomObjectSpaceProviderEventArgs>(), typeof(Fentania.AppModules.AppModuleBase), base.Instance, "<InitializeApplication>b__0", typeof(void), typeof(object), typeof(DevExpress.ExpressApp.CreateCustomObjectSpaceProviderEventArgs));
            }
        }
        
        /// <summary>Contains instance methods whose named match those from the original type.</summary>
        /// <remarks> Instance methods take an explicit "this" / "Me" argument as the first parameter.</remarks>
        public static class AllInstances
        {
            /// <summary>Sets the Fake for <see cref="Fentania.AppModules.AppModuleBase.ApplicationName"/> in its behaved, all-instances form.</summary>
            /// <returns>The method call detour.</returns>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Fentania.AppModules.AppModuleBase, string> ApplicationNameGet
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_ApplicationName", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)]
                set
                {
                    // Null as the instance applies this getter to every module object.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(Fentania.AppModules.AppModuleBase), null, "get_ApplicationName", typeof(string));
                }
            }
            
            /// <summary>Sets the Fake for <see cref="Fentania.AppModules.AppModuleBase.ApplicationName"/> in its behaved, all-instances form.</summary>
            /// <returns>The method call detour.</returns>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Fentania.AppModules.AppModuleBase, string> ApplicationNameSetString
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_ApplicationName", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)]
                set
                {
                    // Null as the instance applies this setter to every module object.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(Fentania.AppModules.AppModuleBase), null, "set_ApplicationName", typeof(void), typeof(string));
                }
            }
            
            /// <summary>Sets the Fake for <see cref="DevExpress.ExpressApp.ModuleBase.CheckCompatibilityType"/> in its behaved, all-instances form.</summary>
            /// <returns>The method call detour.</returns>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Fentania.AppModules.AppModuleBase, DevExpress.ExpressApp.CheckCompatibilityType> CheckCompatibilityTypeGet
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_CheckCompatibilityType", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)]
                set
                {
                    // Applies to every module object.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(Fentania.AppModules.AppModuleBase), null, "get_CheckCompatibilityType", typeof(DevExpress.ExpressApp.CheckCompatibilityType));
                }
            }
            
            /// <summary>Sets the Fake for <see cref="DevExpress.ExpressApp.ModuleBase.CheckCompatibilityType"/> in its behaved, all-instances form.</summary>
            /// <returns>The method call detour.</returns>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Fentania.AppModules.AppModuleBase, DevExpress.ExpressApp.CheckCompatibilityType> CheckCompatibilityTypeSetCheckCompatibilityType
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_CheckCompatibilityType", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)]
                set
                {
                    // Applies to every module object.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(Fentania.AppModules.AppModuleBase), null, "set_CheckCompatibilityType", typeof(void), typeof(DevExpress.ExpressApp.CheckCompatibilityType));
                }
            }
            
            /// <summary>Sets the Fake for <see cref="Fentania.AppModules.AppModuleBase.Connection"/> in its behaved, all-instances form.</summary>
            /// <returns>The method call detour.</returns>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Fentania.AppModules.AppModuleBase, System.Data.IDbConnection> ConnectionGet
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_Connection", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)]
                set
                {
                    // Every module object returns the test connection, so none of them opens a
                    // real database.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(Fentania.AppModules.AppModuleBase), null, "get_Connection", typeof(System.Data.IDbConnection));
                }
            }
            
            /// <summary>Sets the Fake for <see cref="Fentania.AppModules.AppModuleBase.Connection"/> in its behaved, all-instances form.</summary>
            /// <returns>The method call detour.</returns>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Fentania.AppModules.AppModuleBase, System.Data.IDbConnection> ConnectionSetIDbConnection
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_Connection", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)]
                set
                {
                    // Applies to every module object.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(Fentania.AppModules.AppModuleBase), null, "set_Connection", typeof(void), typeof(System.Data.IDbConnection));
                }
            }
            
            /// <summary>Sets the Fake for <see cref="Fentania.AppModules.AppModuleBase.ConnectionString"/> in its behaved, all-instances form.</summary>
            /// <returns>The method call detour.</returns>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Fentania.AppModules.AppModuleBase, string> ConnectionStringGet
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_ConnectionString", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)]
                set
                {
                    // Every module object returns the same test string.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(Fentania.AppModules.AppModuleBase), null, "get_ConnectionString", typeof(string));
                }
            }
            
            /// <summary>Sets the Fake for <see cref="Fentania.AppModules.AppModuleBase.ConnectionString"/> in its behaved, all-instances form.</summary>
            /// <returns>The method call detour.</returns>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Fentania.AppModules.AppModuleBase, string> ConnectionStringSetString
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_ConnectionString", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)]
                set
                {
                    // Applies to every module object.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(Fentania.AppModules.AppModuleBase), null, "set_ConnectionString", typeof(void), typeof(string));
                }
            }
            
            /// <summary>Sets the Fake for <see cref="Fentania.AppModules.AppModuleBase.CreateObjectSpaceProviders(DevExpress.ExpressApp.CreateCustomObjectSpaceProviderEventArgs)"/> in its behaved, all-instances form.</summary>
            /// <returns>The method call detour.</returns>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Fentania.AppModules.AppModuleBase, DevExpress.ExpressApp.CreateCustomObjectSpaceProviderEventArgs> CreateObjectSpaceProvidersCreateCustomObjectSpaceProviderEventArgs
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("CreateObjectSpaceProviders", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)]
                set
                {
                    // Applies to every module object; NonPublic variant because the target is not
                    // public.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(Fentania.AppModules.AppModuleBase), null, "CreateObjectSpaceProviders", typeof(void), typeof(DevExpress.ExpressApp.CreateCustomObjectSpaceProviderEventArgs));
                }
            }
            
            /// <summary>Sets the Fake for <see cref="Fentania.Security.IDataServerSecurityProvider.DataServerSecurity"/> in its behaved, all-instances form.</summary>
            /// <returns>The method call detour.</returns>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Fentania.AppModules.AppModuleBase, DevExpress.ExpressApp.Security.ClientServer.IDataServerSecurity> DataServerSecurityFentaniaSecurityIDataServerSecurityProviderget
            {
                // Explicit interface getter names carry the interface prefix before get_, and the
                // NonPublic flag is required because the member is private on the class.
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Fentania.Security.IDataServerSecurityProvider.get_DataServerSecurity", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)]
                set
                {
                    // Null as the instance applies the replacement DataServerSecurity getter to
                    // all module objects at once.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(Fentania.AppModules.AppModuleBase), null, "Fentania.Security.IDataServerSecurityProvider.get_DataServerSecurity", typeof(DevExpress.ExpressApp.Security.ClientServer.IDataServerSecurity));
                }
            }
            
            /// <summary>Sets the Fake for <see cref="DevExpress.ExpressApp.ModuleBase.DefaultCollectionSourceMode"/> in its behaved, all-instances form.</summary>
            /// <returns>The method call detour.</returns>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Fentania.AppModules.AppModuleBase, DevExpress.ExpressApp.CollectionSourceMode> DefaultCollectionSourceModeGet
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_DefaultCollectionSourceMode", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)]
                set
                {
                    // Applies to every module object.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(Fentania.AppModules.AppModuleBase), null, "get_DefaultCollectionSourceMode", typeof(DevExpress.ExpressApp.CollectionSourceMode));
                }
            }
            
            /// <summary>Sets the Fake for <see cref="DevExpress.ExpressApp.ModuleBase.DefaultCollectionSourceMode"/> in its behaved, all-instances form.</summary>
            /// <returns>The method call detour.</returns>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Fentania.AppModules.AppModuleBase, DevExpress.ExpressApp.CollectionSourceMode> DefaultCollectionSourceModeSetCollectionSourceMode
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_DefaultCollectionSourceMode", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)]
                set
                {
                    // Applies to every module object.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(Fentania.AppModules.AppModuleBase), null, "set_DefaultCollectionSourceMode", typeof(void), typeof(DevExpress.ExpressApp.CollectionSourceMode));
                }
            }
            
            /// <summary>Sets the Fake for <see cref="DevExpress.ExpressApp.ModuleBase.DelayedViewItemsInitialization"/> in its behaved, all-instances form.</summary>
            /// <returns>The method call detour.</returns>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Fentania.AppModules.AppModuleBase, bool> DelayedViewItemsInitializationGet
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_DelayedViewItemsInitialization", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)]
                set
                {
                    // Applies to every module object.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(Fentania.AppModules.AppModuleBase), null, "get_DelayedViewItemsInitialization", typeof(bool));
                }
            }
            
            /// <summary>Sets the Fake for <see cref="DevExpress.ExpressApp.ModuleBase.DelayedViewItemsInitialization"/> in its behaved, all-instances form.</summary>
            /// <returns>The method call detour.</returns>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Fentania.AppModules.AppModuleBase, bool> DelayedViewItemsInitializationSetBoolean
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_DelayedViewItemsInitialization", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)]
                set
                {
                    // Applies to every module object.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(Fentania.AppModules.AppModuleBase), null, "set_DelayedViewItemsInitialization", typeof(void), typeof(bool));
                }
            }
            
            /// <summary>Sets the Fake for <see cref="Fentania.AppModules.AppModuleBase.Dispose(bool)"/> in its behaved, all-instances form.</summary>
            /// <returns>The method call detour.</returns>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Fentania.AppModules.AppModuleBase, bool> DisposeBoolean
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Dispose", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)]
                set
                {
                    // Replaces the protected Dispose(bool) for every module object; the bool
                    // parameter picks this overload.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(Fentania.AppModules.AppModuleBase), null, "Dispose", typeof(void), typeof(bool));
                }
            }
            
            /// <summary>Sets the Fake for <see cref="Fentania.AppModules.AppModuleBase.GetRequiredModuleTypesCore"/> in its behaved, all-instances form.</summary>
            /// <returns>The method call detour.</returns>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Fentania.AppModules.AppModuleBase, DevExpress.ExpressApp.ModuleTypeList> GetRequiredModuleTypesCore
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GetRequiredModuleTypesCore", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)]
                set
                {
                    // Every module object reports the list the delegate returns.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(Fentania.AppModules.AppModuleBase), null, "GetRequiredModuleTypesCore", typeof(DevExpress.ExpressApp.ModuleTypeList));
                }
            }
            
            /// <summary>Sets the Fake for <see cref="DevExpress.ExpressApp.ModuleBase.InitializeApplication(DevExpress.ExpressApp.XafApplication)"/> in its behaved, all-instances form.</summary>
            /// <returns>The method call detour.</returns>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Fentania.AppModules.AppModuleBase, DevExpress.ExpressApp.XafApplication> InitializeApplicationXafApplication
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("InitializeApplication", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)]
                set
                {
                    // Skips the real InitializeApplication on every module object.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(Fentania.AppModules.AppModuleBase), null, "InitializeApplication", typeof(void), typeof(DevExpress.ExpressApp.XafApplication));
                }
            }
            
            /// <summary>Sets the Fake for <see cref="Fentania.AppModules.AppModuleBase.IsAsyncServerMode"/> in its behaved, all-instances form.</summary>
            /// <returns>The method call detour.</returns>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Fentania.AppModules.AppModuleBase, bool> IsAsyncServerModeGet
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_IsAsyncServerMode", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)]
                set
                {
                    // Applies to every module object; NonPublic because the getter is not public.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(Fentania.AppModules.AppModuleBase), null, "get_IsAsyncServerMode", typeof(bool));
                }
            }
            
            /// <summary>Sets the Fake for <see cref="Fentania.AppModules.AppModuleBase.IsAsyncServerMode"/> in its behaved, all-instances form.</summary>
            /// <returns>The method call detour.</returns>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Fentania.AppModules.AppModuleBase, bool> IsAsyncServerModeSetBoolean
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_IsAsyncServerMode", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)]
                set
                {
                    // Applies to every module object.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(Fentania.AppModules.AppModuleBase), null, "set_IsAsyncServerMode", typeof(void), typeof(bool));
                }
            }
            
            /// <summary>Sets the Fake for <see cref="Fentania.AppModules.AppModuleBase.MaxLogonAttemptCount"/> in its behaved, all-instances form.</summary>
            /// <returns>The method call detour.</returns>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Fentania.AppModules.AppModuleBase, int> MaxLogonAttemptCountGet
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_MaxLogonAttemptCount", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)]
                set
                {
                    // Applies to every module object.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(Fentania.AppModules.AppModuleBase), null, "get_MaxLogonAttemptCount", typeof(int));
                }
            }
            
            /// <summary>Sets the Fake for <see cref="Fentania.AppModules.AppModuleBase.MaxLogonAttemptCount"/> in its behaved, all-instances form.</summary>
            /// <returns>The method call detour.</returns>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Fentania.AppModules.AppModuleBase, int> MaxLogonAttemptCountSetInt32
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_MaxLogonAttemptCount", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)]
                set
                {
                    // Applies to every module object.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(Fentania.AppModules.AppModuleBase), null, "set_MaxLogonAttemptCount", typeof(void), typeof(int));
                }
            }
            
            /// <summary>Sets the Fake for <see cref="Fentania.AppModules.AppModuleBase.OnPropertyChanged(string)"/> in its behaved, all-instances form.</summary>
            /// <returns>The method call detour.</returns>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Fentania.AppModules.AppModuleBase, string> OnPropertyChangedString
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("OnPropertyChanged", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)]
                set
                {
                    // Applies to every module object.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(Fentania.AppModules.AppModuleBase), null, "OnPropertyChanged", typeof(void), typeof(string));
                }
            }
            
            /// <summary>Sets the Fake for <see cref="System.ComponentModel.INotifyPropertyChanged.PropertyChanged"/> in its behaved, all-instances form.</summary>
            /// <returns>The method call detour.</returns>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Fentania.AppModules.AppModuleBase, System.ComponentModel.PropertyChangedEventHandler> PropertyChangedAddPropertyChangedEventHandler
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("add_PropertyChanged", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)]
                set
                {
                    // Replaces handler attachment on every module object.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(Fentania.AppModules.AppModuleBase), null, "add_PropertyChanged", typeof(void), typeof(System.ComponentModel.PropertyChangedEventHandler));
                }
            }
            
            /// <summary>Sets the Fake for <see cref="System.ComponentModel.INotifyPropertyChanged.PropertyChanged"/> in its behaved, all-instances form.</summary>
            /// <returns>The method call detour.</returns>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Fentania.AppModules.AppModuleBase, System.ComponentModel.PropertyChangedEventHandler> PropertyChangedRemovePropertyChangedEventHandler
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("remove_PropertyChanged", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)]
                set
                {
                    // Replaces handler removal on every module object.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(Fentania.AppModules.AppModuleBase), null, "remove_PropertyChanged", typeof(void), typeof(System.ComponentModel.PropertyChangedEventHandler));
                }
            }
            
            /// <summary>Sets the Fake for <see cref="Fentania.AppModules.AppModuleBase.Security"/> in its behaved, all-instances form.</summary>
            /// <returns>The method call detour.</returns>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Fentania.AppModules.AppModuleBase, DevExpress.ExpressApp.Security.ISecurityStrategyBase> SecurityGet
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_Security", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)]
                set
                {
                    // Every module object returns the test security strategy.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(Fentania.AppModules.AppModuleBase), null, "get_Security", typeof(DevExpress.ExpressApp.Security.ISecurityStrategyBase));
                }
            }
            
            /// <summary>Sets the Fake for <see cref="Fentania.AppModules.AppModuleBase.Security"/> in its behaved, all-instances form.</summary>
            /// <returns>The method call detour.</returns>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Fentania.AppModules.AppModuleBase, DevExpress.ExpressApp.Security.ISecurityStrategyBase> SecuritySetISecurityStrategyBase
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_Security", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)]
                set
                {
                    // Applies to every module object.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(Fentania.AppModules.AppModuleBase), null, "set_Security", typeof(void), typeof(DevExpress.ExpressApp.Security.ISecurityStrategyBase));
                }
            }
            
            /// <summary>Sets the Fake for <see cref="DevExpress.ExpressApp.ModuleBase.Setup(DevExpress.ExpressApp.XafApplication)"/> in its behaved, all-instances form.</summary>
            /// <returns>The method call detour.</returns>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Fentania.AppModules.AppModuleBase, DevExpress.ExpressApp.XafApplication> SetupXafApplication
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Setup", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)]
                set
                {
                    // Skips the real Setup on every module object.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(Fentania.AppModules.AppModuleBase), null, "Setup", typeof(void), typeof(DevExpress.ExpressApp.XafApplication));
                }
            }
            
            /// <summary>Sets the Fake for <see cref="Fentania.AppModules.AppModuleBase.TablePrefixes"/> in its behaved, all-instances form.</summary>
            /// <returns>The method call detour.</returns>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Fentania.AppModules.AppModuleBase, string> TablePrefixesGet
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_TablePrefixes", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)]
                set
                {
                    // Applies to every module object.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(Fentania.AppModules.AppModuleBase), null, "get_TablePrefixes", typeof(string));
                }
            }
            
            /// <summary>Sets the Fake for <see cref="Fentania.AppModules.AppModuleBase.TablePrefixes"/> in its behaved, all-instances form.</summary>
            /// <returns>The method call detour.</returns>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Fentania.AppModules.AppModuleBase, string> TablePrefixesSetString
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_TablePrefixes", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)]
                set
                {
                    // Applies to every module object.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(Fentania.AppModules.AppModuleBase), null, "set_TablePrefixes", typeof(void), typeof(string));
                }
            }
            
            /// <summary>Sets the Fake for <see cref="Fentania.AppModules.AppModuleBase.UseEncryptedConnectionString"/> in its behaved, all-instances form.</summary>
            /// <returns>The method call detour.</returns>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Fentania.AppModules.AppModuleBase, bool> UseEncryptedConnectionStringGet
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_UseEncryptedConnectionString", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)]
                set
                {
                    // Applies to every module object.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(Fentania.AppModules.AppModuleBase), null, "get_UseEncryptedConnectionString", typeof(bool));
                }
            }
            
            /// <summary>Sets the Fake for <see cref="Fentania.AppModules.AppModuleBase.UseEncryptedConnectionString"/> in its behaved, all-instances form.</summary>
            /// <returns>The method call detour.</returns>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Fentania.AppModules.AppModuleBase, bool> UseEncryptedConnectionStringSetBoolean
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_UseEncryptedConnectionString", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)]
                set
                {
                    // Applies to every module object.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(Fentania.AppModules.AppModuleBase), null, "set_UseEncryptedConnectionString", typeof(void), typeof(bool));
                }
            }
            
            /// <summary>Sets the Fake for <see cref="Fentania.ISecurityStrategyProvider.GetSecurityStrategy"/> in its behaved, all-instances form.</summary>
            /// <returns>The method call detour.</returns>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Fentania.AppModules.AppModuleBase, DevExpress.ExpressApp.Security.SecurityStrategy> FentaniaISecurityStrategyProviderGetSecurityStrategy
            {
                // With a null instance this replaces GetSecurityStrategy for every AppModuleBase,
                // so a test that sets it affects any module object created while the shim context
                // is open.
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Fentania.ISecurityStrategyProvider.GetSecurityStrategy", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)]
                set
                {
                    // The delegate already takes the module as its first argument, so no Uncurrify
                    // step is needed here, unlike the per-instance form.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(Fentania.AppModules.AppModuleBase), null, "Fentania.ISecurityStrategyProvider.GetSecurityStrategy", typeof(DevExpress.ExpressApp.Security.SecurityStrategy));
                }
            }
            
            /// <summary>Sets the Fake for <see cref="Fentania.AppModules.AppModuleBase._InitializeApplicationb__0(object, DevExpress.ExpressApp.CreateCustomObjectSpaceProviderEventArgs)"/> in its behaved, all-instances form.</summary>
            /// <returns>The method call detour.</returns>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Fentania.AppModules.AppModuleBase, object, DevExpress.ExpressApp.CreateCustomObjectSpaceProviderEventArgs> _InitializeApplicationb__0ObjectCreateCustomObjectSpaceProviderEventArgs
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("<InitializeApplication>b__0", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)]
                set
                {
                    // Passing null as the instance registers the detour for every AppModuleBase
                    // object, not one. Any object that has its own per-instance detour for the
                    // same method is still affected only as the runtime decides precedence, so
                    // tests that mix both forms should set them deliberately.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(Fentania.AppModules.AppModuleBase), null, "<InitializeApplication>b__0", typeof(void), typeof(object), typeof(DevExpress.ExpressApp.CreateCustomObjectSpaceProviderEventArgs));
                }
            }
        }
    }
}
